namespace Dynamics.AX.Application.Forms
{
    using System;
    using Dynamics.AX.Application;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form)]
    public partial class WELROTECAccountReportIBANDetail : FormRun
    {
        private class WELROTECAccountReportIBANDetailDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private WELROTECAccountReportIBANDetail _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private WELROTECAccountReportIBANDetail _element;
            private WELROTECAccountReportIBANDetail form
            {
                get { return _form; }
                set { _form = value; }
            }

            private WELROTECAccountReportIBANDetail element
            {
                get { return _element; }
                set { _element = value; }
            }

            public WELROTECAccountReportIBANDetailDataSource(IntPtr _ptr, object _fData) : base(_ptr)
            {
                form = (WELROTECAccountReportIBANDetail)_fData;
                this.element = form;
            }

            public WELROTECAccountReportIBANDetailDataSource()
            {

            }

            public WELROTECAccountReportIBANDetailDataSource(IntPtr _ptr) : base(_ptr)
            {

            }

            [System.Diagnostics.DebuggerHidden]
            [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
            public string logText([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.Common _staging)
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("logText", "WELROTECAccountReportIBANDetail", "WELROTECAccountReportIBANDetail"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState((object)this, "logText", "WELROTECAccountReportIBANDetail", "WELROTECAccountReportIBANDetail");
                    object[] CoCArguments = new object[]
                    {
                        this,
                        _staging
                    };
                    return (Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("logText", CoCArguments))));
                }
                return logTextImplementation(_staging);
            }

            public string logTextImplementation([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.Common _staging)
            {
                bool publisherScopeEntered = false;
                string ReturnXpp = default(string);

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReportIBANDetail.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReportIBANDetail+WELROTECAccountReportIBANDetail::logText", 23u);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECAccountReportIBANDetail.logText", 1, "ixsalio");
                    int indexOccurrence = 0;
                    string str = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    Dynamics.AX.Application.WELROTECAccountReportIBANDetail ibanDetail;

                    if (_staging.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        ibanDetail = (Dynamics.AX.Application.WELROTECAccountReportIBANDetail)_staging.GetMapTable();
                    }
                    else
                    {
                        ibanDetail = new Dynamics.AX.Application.WELROTECAccountReportIBANDetail();
                        ibanDetail.SetNullCursor();
                    }

                    if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(ibanDetail.Info, Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull))
                    {
                        indexOccurrence = 1;

                        while (indexOccurrence <= Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(ibanDetail.Info))
                        {
                            str = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(str, Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringConcatenated(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus("[", Global.con2Str(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(ibanDetail.Info, indexOccurrence)))), "]"), "SysInfoLogStr", str));
                            indexOccurrence++;
                        }
                    }

                    ReturnXpp = str;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReportIBANDetail.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReportIBANDetail+WELROTECAccountReportIBANDetail::logText", 23u);

                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECAccountReportIBANDetail.logText", 1, "ixsalio");
                    }
                }

                return ReturnXpp;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int WELROTECAccountReportIBANDetail_Const_HandleM;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.WELROTECAccountReportIBANDetail _WELROTECAccountReportIBANDetail;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _WELROTECAccountReportIBANDetail_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _WELROTECAccountReportIBANDetail_qr;
        public FormStringControl WELROTECAccountReportIBANDetail_LogText;
        public FormDataSource WELROTECAccountReportIBANDetail_ds;
        public new Form form;
        public WELROTECAccountReportIBANDetail element;
        private xArgs xArgs;
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        #region FormBuildDataSource Methods 
            #region WELROTECAccountReportIBANDetail_ds Methods 
                private Dynamics.AX.Application.WELROTECAccountReportIBANDetail WELROTECAccountReportIBANDetailRecord
                {
                    get { if (_WELROTECAccountReportIBANDetail == null) 
                    { 
                       var __formObjectSet = dataSource("WELROTECAccountReportIBANDetail"); 
                       if (__formObjectSet == null)
                       {
                           return new Dynamics.AX.Application.WELROTECAccountReportIBANDetail();
                       }
                        var __cursor = __formObjectSet.cursor(); 
                        _WELROTECAccountReportIBANDetail = __cursor as Dynamics.AX.Application.WELROTECAccountReportIBANDetail;     
                    } 
                    return _WELROTECAccountReportIBANDetail; }
                    
                    set { _WELROTECAccountReportIBANDetail = value; } 
                }
                private Query WELROTECAccountReportIBANDetail_q
                {
                    get { if (_WELROTECAccountReportIBANDetail_q == null) 
                    { 
                       var __formObjectSet = dataSource("WELROTECAccountReportIBANDetail"); 
                       _WELROTECAccountReportIBANDetail_q = ((FormDataSource)__formObjectSet).query() as Query; 
                    } 
                    return _WELROTECAccountReportIBANDetail_q; }
                    
                    set { _WELROTECAccountReportIBANDetail_q = value; } 
                }
                private QueryRun WELROTECAccountReportIBANDetail_qr
                {
                    get { if (_WELROTECAccountReportIBANDetail_qr == null) 
                    { 
                       var __formObjectSet = dataSource("WELROTECAccountReportIBANDetail"); 
                       _WELROTECAccountReportIBANDetail_qr = ((FormDataSource)__formObjectSet).queryRun() as QueryRun; 
                    } 
                    return _WELROTECAccountReportIBANDetail_qr; }
                    
                    set { _WELROTECAccountReportIBANDetail_qr = value; } 
                }
            #endregion
        #endregion

        #region Constructor 
        public override int handle()
        {
            return WELROTECAccountReportIBANDetail_Const_HandleM;
        }

        public override int kernelhandle()
        {
            return WELROTECAccountReportIBANDetail_Const_HandleM;
        }

        public WELROTECAccountReportIBANDetail()  :
                base()
        {
            InitializeFields();
            Args _argsObject = new Args();
            _argsObject.name("WELROTECAccountReportIBANDetail");
            SetupArgs(_argsObject);
        }

        private void InitializeFields()
        {
            
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECAccountReportIBANDetail()
        {
            try
            {
                WELROTECAccountReportIBANDetail_Const_HandleM = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.WELROTECAccountReportIBANDetail");
            }
            catch (System.Exception __e_)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __e_);
            }
        }
        #endregion

        #region Member Initializer 
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReportIBANDetail.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReportIBANDetail::__InitMember", 0u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECAccountReportIBANDetail.__InitMember", 1, "ixsalio");
                WELROTECAccountReportIBANDetail_ds = (Dynamics.AX.Application.Forms.WELROTECAccountReportIBANDetail.WELROTECAccountReportIBANDetailDataSource)dataSource("WELROTECAccountReportIBANDetail");
                int logTextId = controlId("WELROTECAccountReportIBANDetail_LogText");
                WELROTECAccountReportIBANDetail_LogText = (FormStringControl)control(logTextId);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReportIBANDetail.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReportIBANDetail::__InitMember", 0u);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECAccountReportIBANDetail.__InitMember", 1, "ixsalio");
                }
            }
            }
        #endregion

        #region Data Method Initializer 
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReportIBANDetail.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReportIBANDetail::__InitDataMethods", 0u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECAccountReportIBANDetail.__InitDataMethods", 1, "ixsalio");
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "WELROTECAccountReportIBANDetail", true);
                this.addDisplayMethod("logText", 3, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id(@"SysInfoLogStr"), Microsoft.Dynamics.Ax.Xpp.Common.__k_CommonId, "WELROTECAccountReportIBANDetail", false);

                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("WELROTECAccountReportIBANDetail");
                }

                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke((xFormRun)this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReportIBANDetail.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReportIBANDetail::__InitDataMethods", 0u);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECAccountReportIBANDetail.__InitDataMethods", 1, "ixsalio");
                }
            }
        }
        #endregion

        #region Init Method 
        public override void init()
        {
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReportIBANDetail.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReportIBANDetail::init", 0u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECAccountReportIBANDetail.init", 1, "ixsalio");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("init", (xFormRun)this);

                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }

                    base.init();
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("init", (xFormRun)this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReportIBANDetail.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReportIBANDetail::init", 0u);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECAccountReportIBANDetail.init", 1, "ixsalio");
                }
            }
        }

        #endregion

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAccountReportIBANDetail), this);
            }
        }
        private void SetupArgs(xArgs _args)
        {
            xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("WELROTECAccountReportIBANDetail");
            }

            element = this;
            @new(xArgs);
            form = base.form();
            RegisterXppILImplementation("Forms.WELROTECAccountReportIBANDetail");
        }

        public WELROTECAccountReportIBANDetail(xArgs _args)
        {
            InitializeFields();
            SetupArgs(_args);
        }

        #region GetBaseType Method
        #endregion
        #region FormBuildDesign Methods 
            #region WELROTECAccountReportIBANDetail Methods 
                internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun)
                {
                    bool publisherScopeEntered = false;
                    Form ret = default(Form);

                    try
                    {
                        Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReportIBANDetail.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReportIBANDetail::__InitializeExtDesign", 39u);
                        publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECAccountReportIBANDetail.__InitializeExtDesign", 1, "ixsalio");
                        Form newMainForm = formRun.form();
                        FormBuildDesign design = null;
                        FormBuildControl control = null;
                        FormBuildDataSource dataBinding = null;
                        FormBuildActionPaneControl actionPane = null;
                        FormBuildGroupControl group = null;
                        QuickFilterControlBuild quickfilterControl = null;
                        FormBuildGridControl grid = null;
                        FormBuildStringControl stringControl = null;
                        FormBuildStringControl stringControl_1 = null;
                        FormBuildStringControl stringControl_2 = null;
                        design = newMainForm.design();
                        dataBinding = newMainForm.dataSource("WELROTECAccountReportIBANDetail");
                        control = design.control("QuickFilterGroup") as FormBuildControl;
                        quickfilterControl = (QuickFilterControlBuild)control.addControlEx("QuickFilterControl", "QuickFilter", null, true);
                        quickfilterControl.name("QuickFilter");
                        quickfilterControl.targetControlName("Grid");
                        quickfilterControl.defaultColumnName("WELROTECAccountReportConsolidatedLogs_BankAccount");
                        ret = newMainForm;
                    }
                    finally
                    {
                        Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReportIBANDetail.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReportIBANDetail::__InitializeExtDesign", 39u);

                        if (publisherScopeEntered)
                        {
                            Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECAccountReportIBANDetail.__InitializeExtDesign", 1, "ixsalio");
                        }
                    }

                    return ret;
                }
            #endregion
        #endregion
        
        public class WELROTECAccountReportIBANDetailCoCHelper
        {
        }
    }
}
