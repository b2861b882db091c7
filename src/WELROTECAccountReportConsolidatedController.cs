namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class WELROTECAccountReportConsolidatedController : SysOperationServiceController
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAccountReportConsolidatedControllerId;

        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        [GeneratedCode("xppc", "7.0.0.0"), DebuggerHidden]
        protected WELROTECAccountReportConsolidatedController()
        {
            if (base.__shouldCallNew(typeof(WELROTECAccountReportConsolidatedController)))
            {
                this.@new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECAccountReportConsolidatedController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECAccountReportConsolidatedController");
                __k_WELROTECAccountReportConsolidatedControllerId = PredefinedFunctions.ClassName2Id("WELROTECAccountReportConsolidatedController");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_WELROTECAccountReportConsolidatedControllerId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type _type)
        {
            return (_type == typeof(WELROTECAccountReportConsolidatedController));
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedController.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedController::new", 6);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECAccountReportConsolidatedController.new", 1, "ixsalio");
                base.@new("WELROTECAccountReportConsolidatedService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedController.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedController::new", 6);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECAccountReportConsolidatedController.new", 1, "ixsalio");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0"), DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public static WELROTECAccountReportConsolidatedController construct([In] bool _loadFromSyslastValue, [In, DefaultParameterValue(true)] bool usedefault)
        {
            if (usedefault)
            {
                _loadFromSyslastValue = true;
            }
            if (WELROTECAccountReportConsolidatedController.WELROTECAccountReportConsolidatedControllerCoCHelper.constructList.Count <= 0)
            {
                return constructImpl(_loadFromSyslastValue, usedefault);
            }
            try
            {
                if (getConstructChainStack() == null)
                {
                    setConstructChainStack(new Stack<int>());
                }
                getConstructChainStack().Push(0);
                return WELROTECAccountReportConsolidatedController.WELROTECAccountReportConsolidatedControllerCoCHelper.invokeConstruct(null, _loadFromSyslastValue, usedefault);
            }
            finally
            {
                getConstructChainStack().Pop();
                if (getConstructChainStack().Count <= 0)
                {
                    setConstructChainStack(null);
                }
            }
        }

        [DebuggerHidden]
        public static WELROTECAccountReportConsolidatedController construct([In] bool _loadFromSyslastValue)
        {
            return construct(_loadFromSyslastValue, false);
        }

        [DebuggerHidden]
        public static WELROTECAccountReportConsolidatedController construct()
        {
            return construct(false, true);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public static WELROTECAccountReportConsolidatedController constructImpl([In] bool _loadFromSyslastValue, [In, DefaultParameterValue(true)] bool usedefault)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            WELROTECAccountReportConsolidatedController result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedController.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedController::construct", 16);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECAccountReportConsolidatedController.construct", 1, "ixsalio");
                if ((constructPreHandler != null) || (constructPostHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        prePostArgs.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        constructPreHandler(prePostArgs);
                        _loadFromSyslastValue = CastHelper.ToBoolean(prePostArgs.getArg("_loadFromSyslastValue"));
                    }
                }
                WELROTECAccountReportConsolidatedController newController = null;
                newController = new WELROTECAccountReportConsolidatedController();
                newController.parmLoadFromSysLastValue(_loadFromSyslastValue);
                newController.parmShowDialog(true);
                newController.parmShowProgressForm(true);
                if (constructPostHandler != null)
                {
                    prePostArgs.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(newController);
                    constructPostHandler(prePostArgs);
                    newController = (WELROTECAccountReportConsolidatedController) prePostArgs.getReturnValue();
                }
                result = newController;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedController.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedController::construct", 16);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECAccountReportConsolidatedController.construct", 1, "ixsalio");
                }
            }
            return result;
        }

        [GeneratedCode("xppc", "7.0.0.0"), DebuggerHidden]
        protected override string defaultCaption()
        {
            if (WELROTECAccountReportConsolidatedController.WELROTECAccountReportConsolidatedControllerCoCHelper.defaultCaptionList.Count <= 0)
            {
                return defaultCaptionImpl();
            }
            Stack<int> chainStack = default(Stack<int>);
            try
            {
                chainStack = this.getChainStack("defaultCaption");
                chainStack.Push(0);
                return WELROTECAccountReportConsolidatedController.WELROTECAccountReportConsolidatedControllerCoCHelper.invokeDefaultCaption(this);
            }
            finally
            {
                chainStack.Pop();
                if (chainStack.Count <= 0)
                {
                    this.removeChainStack("defaultCaption");
                }
            }
        }

        protected string defaultCaptionImpl()
        {
            bool publisherScopeEntered = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedController.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedController::defaultCaption", 22);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECAccountReportConsolidatedController.defaultCaption", 1, "ixsalio");
                result = LabelHelper.GetLabel("WELROTEC", "WELROTEC00090");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedController.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedController::defaultCaption", 22);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECAccountReportConsolidatedController.defaultCaption", 1, "ixsalio");
                }
            }
            return result;
        }

        [GeneratedCode("xppc", "7.0.0.0"), DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (WELROTECAccountReportConsolidatedController.WELROTECAccountReportConsolidatedControllerCoCHelper.mainList.Count <= 0)
            {
                mainImpl(_args);
                return;
            }
            try
            {
                if (getMainChainStack() == null)
                {
                    setMainChainStack(new Stack<int>());
                }
                getMainChainStack().Push(0);
                WELROTECAccountReportConsolidatedController.WELROTECAccountReportConsolidatedControllerCoCHelper.invokeMain(null, _args);
            }
            finally
            {
                getMainChainStack().Pop();
                if (getMainChainStack().Count <= 0)
                {
                    setMainChainStack(null);
                }
            }
        }

        public static void mainImpl([In] Args _args)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedController.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedController::main", 30);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECAccountReportConsolidatedController.main", 1, "ixsalio");
                if ((mainPreHandler != null) || (mainPostHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (mainPreHandler != null)
                    {
                        prePostArgs.addArg("_args", _args);
                        mainPreHandler(prePostArgs);
                        _args = (Args) prePostArgs.getArg("_args");
                    }
                }
                WELROTECAccountReportConsolidatedController controller = null;
                controller = construct();
                controller.startOperation();
                if (mainPostHandler != null)
                {
                    prePostArgs.setArg("_args", _args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECAccountReportConsolidatedController.xpp", "Dynamics.AX.Application.WELROTECAccountReportConsolidatedController::main", 30);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECAccountReportConsolidatedController.main", 1, "ixsalio");
                }
            }
        }

        private Stack<int> getChainStack(string functionName)
        {
            if (this.chainStacks == null)
            {
                this.chainStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> item;
            if (this.chainStacks.TryGetValue(functionName, out item))
            {
                return item;
            }
            item = new Stack<int>();
            this.chainStacks.Add(functionName, item);
            return item;
        }

        private void removeChainStack(string functionName)
        {
            this.chainStacks.Remove(functionName);
        }

        [SpecialName]
        public static Stack<int> getConstructChainStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(WELROTECAccountReportConsolidatedController).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setConstructChainStack([In] Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(WELROTECAccountReportConsolidatedController).TypeHandle.Value, 1), _value);
        }

        [SpecialName]
        public static Stack<int> getMainChainStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(WELROTECAccountReportConsolidatedController).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setMainChainStack([In] Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(WELROTECAccountReportConsolidatedController).TypeHandle.Value, 2), _value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAccountReportConsolidatedController), this);
            }
        }

        public class WELROTECAccountReportConsolidatedControllerCoCHelper
        {
            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);
            public static List<DefaultCaptionDelegate> defaultCaptionList = new List<DefaultCaptionDelegate>(4);
            public static List<Type> defaultCaptionTypeList = new List<Type>(4);
            public static List<MainDelegate> mainList = new List<MainDelegate>(4);

            [DebuggerHidden]
            public static WELROTECAccountReportConsolidatedController invokeConstruct(WELROTECAccountReportConsolidatedController instance, bool loadFromSysLastValue, bool useDefault)
            {
                Stack<int> chainStack = WELROTECAccountReportConsolidatedController.getConstructChainStack();
                if ((chainStack != null) && (constructList != null))
                {
                    int index;
                    if (chainStack.Count != 0)
                    {
                        if ((index = chainStack.Peek()) < constructList.Count)
                        {
                            ConstructDelegate handler = constructList[index];
                            chainStack.Pop();
                            chainStack.Push(index + 1);
                            return handler(loadFromSysLastValue);
                        }
                    }
                }
                return WELROTECAccountReportConsolidatedController.constructImpl(loadFromSysLastValue, useDefault);
            }

            [DebuggerHidden]
            public static string invokeDefaultCaption(WELROTECAccountReportConsolidatedController instance)
            {
                Stack<int> chainStack = instance.getChainStack("defaultCaption");
                if ((chainStack != null) && (defaultCaptionList != null))
                {
                    int index;
                    if (chainStack.Count != 0)
                    {
                        if ((index = chainStack.Peek()) < defaultCaptionList.Count)
                        {
                            while (index < defaultCaptionTypeList.Count
                                && !(instance.GetType().Equals(defaultCaptionTypeList[index]) || instance.GetType().IsSubclassOf(defaultCaptionTypeList[index])))
                            {
                                index++;
                            }
                            if (index < defaultCaptionList.Count)
                            {
                                DefaultCaptionDelegate handler = defaultCaptionList[index];
                                chainStack.Pop();
                                chainStack.Push(index + 1);
                                return handler(instance);
                            }
                            chainStack.Pop();
                            chainStack.Push(index);
                        }
                    }
                }
                return instance.defaultCaptionImpl();
            }

            [DebuggerHidden]
            public static void invokeMain(WELROTECAccountReportConsolidatedController instance, Args args)
            {
                Stack<int> chainStack = WELROTECAccountReportConsolidatedController.getMainChainStack();
                if ((chainStack != null) && (mainList != null))
                {
                    int index;
                    if (chainStack.Count != 0)
                    {
                        if ((index = chainStack.Peek()) < mainList.Count)
                        {
                            MainDelegate handler = mainList[index];
                            chainStack.Pop();
                            chainStack.Push(index + 1);
                            handler(args);
                            return;
                        }
                    }
                }
                WELROTECAccountReportConsolidatedController.mainImpl(args);
            }
        }

        public delegate WELROTECAccountReportConsolidatedController ConstructDelegate([In] bool loadFromSysLastValue);

        public delegate string DefaultCaptionDelegate(WELROTECAccountReportConsolidatedController instance);

        public delegate void MainDelegate([In] Args args);
    }
}
