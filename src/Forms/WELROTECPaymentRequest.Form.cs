namespace Dynamics.AX.Application.Forms
{
    using System;
    using Dynamics.AX.Application;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form)]
    public class WELROTECPaymentRequest : FormRun
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int WELROTECPaymentRequest_Const_HandleM;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.WELROTECPaymentRequest _WELROTECPaymentRequest;
        public FormDataSource WELROTECPaymentRequest_ds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _WELROTECPaymentRequest_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _WELROTECPaymentRequest_qr;
        public new Form form;
        public WELROTECPaymentRequest element;
        private xArgs xArgs;
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        #region FormBuildDataSource Methods 
            #region WELROTECPaymentRequest_ds Methods 
                private Dynamics.AX.Application.WELROTECPaymentRequest WELROTECPaymentRequestRecord
                {
                    get { if (_WELROTECPaymentRequest == null) 
                    { 
                       var __formObjectSet = dataSource("WELROTECPaymentRequest"); 
                       if (__formObjectSet == null)
                       {
                           return new Dynamics.AX.Application.WELROTECPaymentRequest();
                       }
                        var __cursor = __formObjectSet.cursor(); 
                        _WELROTECPaymentRequest = __cursor as Dynamics.AX.Application.WELROTECPaymentRequest;     
                    } 
                    return _WELROTECPaymentRequest; }
                    
                    set { _WELROTECPaymentRequest = value; } 
                }
                private Query WELROTECPaymentRequest_q
                {
                    get { if (_WELROTECPaymentRequest_q == null) 
                    { 
                       var __formObjectSet = dataSource("WELROTECPaymentRequest"); 
                       _WELROTECPaymentRequest_q = ((FormDataSource)__formObjectSet).query() as Query; 
                    } 
                    return _WELROTECPaymentRequest_q; }
                    
                    set { _WELROTECPaymentRequest_q = value; } 
                }
                private QueryRun WELROTECPaymentRequest_qr
                {
                    get { if (_WELROTECPaymentRequest_qr == null) 
                    { 
                       var __formObjectSet = dataSource("WELROTECPaymentRequest"); 
                       _WELROTECPaymentRequest_qr = ((FormDataSource)__formObjectSet).queryRun() as QueryRun; 
                    } 
                    return _WELROTECPaymentRequest_qr; }
                    
                    set { _WELROTECPaymentRequest_qr = value; } 
                }
            #endregion
        #endregion

        #region Constructor 
        public override int handle()
        {
            return WELROTECPaymentRequest_Const_HandleM;
        }

        public override int kernelhandle()
        {
            return WELROTECPaymentRequest_Const_HandleM;
        }

        public WELROTECPaymentRequest()  :
                base()
        {
            InitializeFields();
            Args _argsObject = new Args();
            _argsObject.name("WELROTECPaymentRequest");
            SetupArgs(_argsObject);
        }

        private void InitializeFields()
        {
            
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECPaymentRequest()
        {
            try
            {
                WELROTECPaymentRequest_Const_HandleM = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.WELROTECPaymentRequest");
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
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECPaymentRequest.xpp", "Dynamics.AX.Application.Forms.WELROTECPaymentRequest::__InitMember", 0u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECPaymentRequest.__InitMember", 1, "ixsalio");
                WELROTECPaymentRequest_ds = (FormDataSource)dataSource("WELROTECPaymentRequest");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECPaymentRequest.xpp", "Dynamics.AX.Application.Forms.WELROTECPaymentRequest::__InitMember", 0u);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECPaymentRequest.__InitMember", 1, "ixsalio");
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
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECPaymentRequest.xpp", "Dynamics.AX.Application.Forms.WELROTECPaymentRequest::__InitDataMethods", 0u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECPaymentRequest.__InitDataMethods", 1, "ixsalio");
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "WELROTECPaymentRequest", true);

                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("WELROTECPaymentRequest");
                }

                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke((xFormRun)this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECPaymentRequest.xpp", "Dynamics.AX.Application.Forms.WELROTECPaymentRequest::__InitDataMethods", 0u);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECPaymentRequest.__InitDataMethods", 1, "ixsalio");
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
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECPaymentRequest.xpp", "Dynamics.AX.Application.Forms.WELROTECPaymentRequest::init", 0u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECPaymentRequest.init", 1, "ixsalio");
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
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECPaymentRequest.xpp", "Dynamics.AX.Application.Forms.WELROTECPaymentRequest::init", 0u);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECPaymentRequest.init", 1, "ixsalio");
                }
            }
        }

        #endregion

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECPaymentRequest), this);
            }
        }
        private void SetupArgs(xArgs _args)
        {
            xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("WELROTECPaymentRequest");
            }

            element = this;
            @new(xArgs);
            form = base.form();
            RegisterXppILImplementation("Forms.WELROTECPaymentRequest");
        }

        public WELROTECPaymentRequest(xArgs _args)
        {
            InitializeFields();
            SetupArgs(_args);
        }

        #region GetBaseType Method
        #endregion
        #region FormBuildDesign Methods 
            #region WELROTECPaymentRequest Methods 
                internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun)
                {
                    bool publisherScopeEntered = false;
                    Form ret = default(Form);

                    try
                    {
                        Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECPaymentRequest.xpp", "Dynamics.AX.Application.Forms.WELROTECPaymentRequest::__InitializeExtDesign", 31u);
                        publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECPaymentRequest.__InitializeExtDesign", 1, "ixsalio");
                        Form newMainForm = formRun.form();
                        FormBuildDesign design = null;
                        FormBuildControl control = null;
                        FormBuildDataSource dataBinding = null;
                        FormBuildActionPaneControl actionPane = null;
                        FormBuildTabControl tabControl = null;
                        FormBuildTabPageControl tabPageControl = null;
                        FormBuildGridControl grid = null;
                        FormBuildStringControl stringControl = null;
                        FormBuildStringControl stringControl_1 = null;
                        FormBuildDateTimeControl dateTimeControl = null;
                        FormBuildDateTimeControl dateTimeControl_1 = null;
                        design = newMainForm.design();
                        dataBinding = newMainForm.dataSource("WELROTECPaymentRequest");
                        ret = newMainForm;
                    }
                    finally
                    {
                        Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECPaymentRequest.xpp", "Dynamics.AX.Application.Forms.WELROTECPaymentRequest::__InitializeExtDesign", 31u);

                        if (publisherScopeEntered)
                        {
                            Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECPaymentRequest.__InitializeExtDesign", 1, "ixsalio");
                        }
                    }

                    return ret;
                }
            #endregion
        #endregion
        
        public class WELROTECPaymentRequestCoCHelper
        {
        }
    }
}
