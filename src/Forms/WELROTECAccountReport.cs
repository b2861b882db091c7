namespace Dynamics.AX.Application.Forms
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form)]
    public partial class WELROTECAccountReport : FormRun
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int formRunClassId;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPostHandler;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> methodExecutionStates;
        public FormStringControl ShowErrorMessage;
        public FormDataSource WELROTECAccountReport_ds;
        public Form form;
        public WELROTECAccountReport element;
        private xArgs xArgs;
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        public WELROTECAccountReport()
        {
            this.__InitFields();
            Args args = new Args();
            args.name("WELROTECAccountReport");
            this.__SetupArgs(args);
        }
        private void __InitFields()
        {
        }
        public override int handle()
        {
            return formRunClassId;
        }
        public override int kernelhandle()
        {
            return formRunClassId;
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECAccountReport()
        {
            try
            {
                formRunClassId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"Form.WELROTECAccountReport");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        [System.Diagnostics.DebuggerHidden()]
        public override void init()
        {
            if (Dynamics.AX.Application.Forms.WELROTECAccountReport.WELROTECAccountReportCoCHelper.initList.Count <= 0)
            {
                this.initImplementation();
            }
            else
            {
                System.Collections.Generic.Stack<int> callStack = default(System.Collections.Generic.Stack<int>);
                try
                {
                    callStack = this.getMethodExecutionStateStack("init");
                    callStack.Push(0);
                    Dynamics.AX.Application.Forms.WELROTECAccountReport.WELROTECAccountReportCoCHelper.nextInit(this);
                }
                finally
                {
                    callStack.Pop();
                    if (callStack.Count <= 0)
                    {
                        this.removeMethodExecutionStateStack("init");
                    }
                }
            }
        }
        public void initImplementation()
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReport.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReport::init", 9u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECAccountReport.init", 1, "ixsalio");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`" + "init", this);
                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        Dynamics.AX.Application.Forms.WELROTECAccountReport.__InitializeExtDesign(this);
                    }
                    if (Dynamics.AX.Application.Forms.WELROTECAccountReport.initPreHandler != null || Dynamics.AX.Application.Forms.WELROTECAccountReport.initPostHandler != null)
                    {
                        args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                        if (Dynamics.AX.Application.Forms.WELROTECAccountReport.initPreHandler != null)
                        {
                            Dynamics.AX.Application.Forms.WELROTECAccountReport.initPreHandler(args);
                        }
                    }
                    base.init();
                    Dynamics.AX.Application.DLWCLicenseChecker.check(Dynamics.AX.Application.WELROTECConstants.PackageCode);
                    if (Dynamics.AX.Application.Forms.WELROTECAccountReport.initPostHandler != null)
                    {
                        args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        Dynamics.AX.Application.Forms.WELROTECAccountReport.initPostHandler(args);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`" + "init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReport.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReport::init", 9u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECAccountReport.init", 1, "ixsalio");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReport.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReport::__InitMember", 0u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECAccountReport.__InitMember", 1, "ixsalio");
                this.WELROTECAccountReport_ds = (WELROTECAccountReportDataSource)this.dataSource("WELROTECAccountReport");
                int showErrorMessageId = this.controlId("ShowErrorMessage");
                this.ShowErrorMessage = (FormStringControl)this.control(showErrorMessageId);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReport.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReport::__InitMember", 0u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECAccountReport.__InitMember", 1, "ixsalio");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReport.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReport::__InitDataMethods", 0u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECAccountReport.__InitDataMethods", 1, "ixsalio");
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "WELROTECAccountReport", true);
                this.addDisplayMethod("logText", 3, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("SysInfoLogStr"), Microsoft.Dynamics.Ax.Xpp.Common.__k_CommonId, "WELROTECAccountReport", false);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("WELROTECAccountReport");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReport.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReport::__InitDataMethods", 0u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECAccountReport.__InitDataMethods", 1, "ixsalio");
                }
            }
        }
        private System.Collections.Generic.Stack<int> getMethodExecutionStateStack(string methodName)
        {
            if (methodExecutionStates == null)
            {
                methodExecutionStates = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack;
            if (methodExecutionStates.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new System.Collections.Generic.Stack<int>();
            methodExecutionStates.Add(methodName, stack);
            return stack;
        }
        private void removeMethodExecutionStateStack(string methodName)
        {
            methodExecutionStates.Remove(methodName);
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.WELROTECAccountReport), this);
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.WELROTECAccountReport _WELROTECAccountReport;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _WELROTECAccountReport_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _WELROTECAccountReport_qr;
        private Dynamics.AX.Application.WELROTECAccountReport WELROTECAccountReportRecord
        {
            get
            {
                if (this._WELROTECAccountReport == null)
                {
                    FormObjectSet dataSource = this.dataSource("WELROTECAccountReport");
                    if (dataSource == null)
                    {
                        return new Dynamics.AX.Application.WELROTECAccountReport();
                    }
                    this._WELROTECAccountReport = dataSource.cursor() as Dynamics.AX.Application.WELROTECAccountReport;
                }
                return this._WELROTECAccountReport;
            }
            set
            {
                this._WELROTECAccountReport = value;
            }
        }
        private Query WELROTECAccountReport_q
        {
            get
            {
                if (this._WELROTECAccountReport_q == null)
                {
                    FormObjectSet dataSource = this.dataSource("WELROTECAccountReport");
                    this._WELROTECAccountReport_q = ((FormDataSource)dataSource).query();
                }
                return this._WELROTECAccountReport_q;
            }
            set
            {
                this._WELROTECAccountReport_q = value;
            }
        }
        private QueryRun WELROTECAccountReport_qr
        {
            get
            {
                if (this._WELROTECAccountReport_qr == null)
                {
                    FormObjectSet dataSource = this.dataSource("WELROTECAccountReport");
                    this._WELROTECAccountReport_qr = ((FormDataSource)dataSource).queryRun();
                }
                return this._WELROTECAccountReport_qr;
            }
            set
            {
                this._WELROTECAccountReport_qr = value;
            }
        }

        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("WELROTECAccountReport");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation(@"Forms.WELROTECAccountReport");
        }
        public WELROTECAccountReport(xArgs _xArgs)
        {
            this.__InitFields();
            this.__SetupArgs(_xArgs);
        }
        internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun _formRun)
        {
            bool publisherScopeEntered = false;
            Form ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReport.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReport::__InitializeExtDesign", 65u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECAccountReport.__InitializeExtDesign", 1, "ixsalio");
                Form _form = _formRun.form();
                FormBuildDesign design = null;
                FormBuildControl quickFilterGroup = null;
                FormBuildDataSource dataSource = null;
                QuickFilterControlBuild quickFilterControl = null;
                design = _form.design();
                dataSource = _form.dataSource("WELROTECAccountReport");
                quickFilterGroup = design.control("QuickFilterGroup");
                quickFilterControl = (QuickFilterControlBuild)quickFilterGroup.addControlEx("QuickFilterControl", "QuickFilterControl", null, true);
                ((FormBuildControl)quickFilterControl).name("QuickFilterControl");
                ret = _form;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReport.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReport::__InitializeExtDesign", 65u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECAccountReport.__InitializeExtDesign", 1, "ixsalio");
                }
            }
            return ret;
        }
        private class WELROTECAccountReportDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.WELROTECAccountReport _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private Dynamics.AX.Application.Forms.WELROTECAccountReport _element;
            private Dynamics.AX.Application.Forms.WELROTECAccountReport form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            private Dynamics.AX.Application.Forms.WELROTECAccountReport element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }
            public WELROTECAccountReportDataSource(System.IntPtr _formRunHandle, object _form)
            : base(_formRunHandle)
            {
                this.form = (Dynamics.AX.Application.Forms.WELROTECAccountReport)_form;
                this.element = this.form;
            }
            public WELROTECAccountReportDataSource()
            { }
            public WELROTECAccountReportDataSource(System.IntPtr _formRunHandle) : base(_formRunHandle)
            {
            }
            [System.Diagnostics.DebuggerHidden()]
            [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
            public string logText([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.Common _staging)
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("logText", "WELROTECAccountReport", "WELROTECAccountReport"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "logText", "WELROTECAccountReport", "WELROTECAccountReport");
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("logText", new object[2] { this, _staging }));
                }
                else
                {
                    return this.logTextImplementation(_staging);
                }
            }
            public string logTextImplementation([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.Common _staging)
            {
                bool publisherScopeEntered = false;
                string ret;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReport.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReport+WELROTECAccountReport::logText", 30u);
                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:WELROTECAccountReport.logText", 1, "ixsalio");
                    int indexOccurrence = 0;
                    string str = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                    Dynamics.AX.Application.WELROTECAccountReport accountReport;
                    if (_staging.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        accountReport = (Dynamics.AX.Application.WELROTECAccountReport)_staging.GetMapTable();
                    }
                    else
                    {
                        accountReport = new Dynamics.AX.Application.WELROTECAccountReport();
                        accountReport.SetNullCursor();
                    }
                    if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(accountReport.Info, Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull))
                    {
                        for (indexOccurrence = 1; indexOccurrence <= Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(accountReport.Info); indexOccurrence++)
                        {
                            str = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(str, Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringConcatenated(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus("[", Global.con2Str(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(accountReport.Info, indexOccurrence)))), "]"), "SysInfoLogStr", str));
                        }
                    }
                    ret = str;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxForm_WELROTECAccountReport.xpp", "Dynamics.AX.Application.Forms.WELROTECAccountReport+WELROTECAccountReport::logText", 30u);
                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:WELROTECAccountReport.logText", 1, "ixsalio");
                    }
                }
                return ret;
            }
        }
        public delegate void InitDelegate(Dynamics.AX.Application.Forms.WELROTECAccountReport p0);
        public class WELROTECAccountReportCoCHelper
        {
            public static System.Collections.Generic.List<Dynamics.AX.Application.Forms.WELROTECAccountReport.InitDelegate> initList = new System.Collections.Generic.List<Dynamics.AX.Application.Forms.WELROTECAccountReport.InitDelegate>(4);
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            [System.Diagnostics.DebuggerHidden()]
            public static void nextInit(Dynamics.AX.Application.Forms.WELROTECAccountReport instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getMethodExecutionStateStack("init");
                if (callStack != null && initList != null && callStack.Count != 0)
                {
                    int i;
                    if ((i = callStack.Peek()) < initList.Count)
                    {
                        for (; i < initTypeList.Count && !(instance.GetType().Equals(initTypeList[i]) || instance.GetType().IsSubclassOf(initTypeList[i])); i++)
                        {
                        }

                        if (i >= initList.Count)
                        {
                            callStack.Pop();
                            callStack.Push(i);
                        }
                        else
                        {
                            Dynamics.AX.Application.Forms.WELROTECAccountReport.InitDelegate wrapper = initList[i];
                            callStack.Pop();
                            callStack.Push(i + 1);
                            wrapper.Invoke(instance);
                            return;
                        }
                    }
                }
                instance.initImplementation();
            }
        }
    }
}
