using Dynamics.AX.Application;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public class WELROTECAccountReportController : SysOperationServiceController
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAccountReportControllerId;

        public static XppPrePostDelegate preConstructDelegate;
        public static XppPrePostDelegate postConstructDelegate;
        public static XppPrePostDelegate preMainDelegate;
        public static XppPrePostDelegate postMainDelegate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __CoCCallStackMap;

        public delegate WELROTECAccountReportController ConstructDelegate(bool p0);
        public delegate string DefaultCaptionDelegate(WELROTECAccountReportController p0);
        public delegate void MainDelegate(Args p0);

        [DebuggerHidden]
        protected WELROTECAccountReportController()
            : base()
        {
            if (__shouldCallNew(typeof(WELROTECAccountReportController))) { this.@new(); }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECAccountReportController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECAccountReportController");
                __k_WELROTECAccountReportControllerId = PredefinedFunctions.ClassName2Id("WELROTECAccountReportController");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_WELROTECAccountReportControllerId;
        }

        [DebuggerStepThrough()]
        protected override bool __shouldCallNew(Type _callerType)
        {
            return _callerType == typeof(WELROTECAccountReportController);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/EvvoDor\\AxClass_WELROTECAccountReportController.xpp", "Dynamics.AX.Application.WELROTECAccountReportController::new", 6u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECAccountReportController.new", 1, "ixsalio");
                base.@new("WELROTECAccountReportService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/EvvoDor\\AxClass_WELROTECAccountReportController.xpp", "Dynamics.AX.Application.WELROTECAccountReportController::new", 6u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECAccountReportController.new", 1, "ixsalio");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        [DebuggerHidden()]
        public static WELROTECAccountReportController construct([In()] bool _loadFromSyslastValue, [In()] [DefaultParameterValue(true)] bool usedefault)
        {
            if (usedefault) { _loadFromSyslastValue = true; }
            if (WELROTECAccountReportControllerCoCHelper.constructList.Count <= 0)
            {
                return construct__NextCoCMethod(_loadFromSyslastValue, usedefault);
            }
            try
            {
                if (constructCallStack == null)
                {
                    constructCallStack = new Stack<int>();
                }
                constructCallStack.Push(0);
                return WELROTECAccountReportControllerCoCHelper.callConstruct(null, _loadFromSyslastValue, usedefault);
            }
            finally
            {
                constructCallStack.Pop();
                if (constructCallStack.Count <= 0)
                {
                    constructCallStack = null;
                }
            }
        }

        [DebuggerHidden()]
        public static WELROTECAccountReportController construct()
        {
            bool _loadFromSyslastValue = default;
            return construct(_loadFromSyslastValue, true);
        }

        [DebuggerHidden()]
        public static WELROTECAccountReportController construct([In()] bool _loadFromSyslastValue)
        {
            return construct(_loadFromSyslastValue, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod()]
        public static WELROTECAccountReportController construct__NextCoCMethod([In()] bool _loadFromSyslastValue, [In()] [DefaultParameterValue(true)] bool usedefault)
        {
            XppPrePostArgs xppPrePostArgs = default;
            bool publisherScopeEntered = false;
            WELROTECAccountReportController __Ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/EvvoDor\\AxClass_WELROTECAccountReportController.xpp", "Dynamics.AX.Application.WELROTECAccountReportController::construct", 16u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECAccountReportController.construct", 1, "ixsalio");
                if (preConstructDelegate != null || postConstructDelegate != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object)null);
                    if (preConstructDelegate != null)
                    {
                        xppPrePostArgs.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        preConstructDelegate(xppPrePostArgs);
                        _loadFromSyslastValue = CastHelper.ToBoolean(xppPrePostArgs.getArg("_loadFromSyslastValue"));
                    }
                }
                WELROTECAccountReportController welroTecAccountReportController = new WELROTECAccountReportController();
                welroTecAccountReportController.parmLoadFromSysLastValue(_loadFromSyslastValue);
                welroTecAccountReportController.parmShowDialog(true);
                welroTecAccountReportController.parmShowProgressForm(true);
                __Ret = welroTecAccountReportController;
                if (postConstructDelegate != null)
                {
                    xppPrePostArgs.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(__Ret);
                    postConstructDelegate(xppPrePostArgs);
                    __Ret = (WELROTECAccountReportController)xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/EvvoDor\\AxClass_WELROTECAccountReportController.xpp", "Dynamics.AX.Application.WELROTECAccountReportController::construct", 16u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECAccountReportController.construct", 1, "ixsalio");
                }
            }
            return __Ret;
        }

        [DebuggerHidden()]
        protected override string defaultCaption()
        {
            if (WELROTECAccountReportControllerCoCHelper.defaultCaptionList.Count <= 0)
            {
                return defaultCaption__NextCoCMethod();
            }
            Stack<int> callStack = default;
            try
            {
                callStack = this.__CoCCallStack("defaultCaption");
                callStack.Push(0);
                return WELROTECAccountReportControllerCoCHelper.callDefaultCaption(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.__CoCRemoveCallStack("defaultCaption");
                }
            }
        }

        protected string defaultCaption__NextCoCMethod()
        {
            bool publisherScopeEntered = false;
            string __Ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/EvvoDor\\AxClass_WELROTECAccountReportController.xpp", "Dynamics.AX.Application.WELROTECAccountReportController::defaultCaption", 22u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECAccountReportController.defaultCaption", 1, "ixsalio");
                __Ret = LabelHelper.GetLabel("WELROTEC", "WELROTEC00058");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/EvvoDor\\AxClass_WELROTECAccountReportController.xpp", "Dynamics.AX.Application.WELROTECAccountReportController::defaultCaption", 22u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECAccountReportController.defaultCaption", 1, "ixsalio");
                }
            }
            return __Ret;
        }

        [DebuggerHidden()]
        public static void main([In()] Args _args)
        {
            if (WELROTECAccountReportControllerCoCHelper.mainList.Count <= 0)
            {
                main__NextCoCMethod(_args);
                return;
            }
            try
            {
                if (mainCallStack == null)
                {
                    mainCallStack = new Stack<int>();
                }
                mainCallStack.Push(0);
                WELROTECAccountReportControllerCoCHelper.callMain(null, _args);
            }
            finally
            {
                mainCallStack.Pop();
                if (mainCallStack.Count <= 0)
                {
                    mainCallStack = null;
                }
            }
        }

        public static void main__NextCoCMethod([In()] Args _args)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs xppPrePostArgs = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/EvvoDor\\AxClass_WELROTECAccountReportController.xpp", "Dynamics.AX.Application.WELROTECAccountReportController::main", 30u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:WELROTECAccountReportController.main", 1, "ixsalio");
                if (preMainDelegate != null || postMainDelegate != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object)null);
                    if (preMainDelegate != null)
                    {
                        xppPrePostArgs.addArg("_args", (object)_args);
                        preMainDelegate(xppPrePostArgs);
                        _args = (Args)xppPrePostArgs.getArg("_args");
                    }
                }
                WELROTECAccountReportController welroTecAccountReportController = construct();
                welroTecAccountReportController.startOperation();
                if (postMainDelegate != null)
                {
                    xppPrePostArgs.setArg("_args", (object)_args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postMainDelegate(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/EvvoDor\\AxClass_WELROTECAccountReportController.xpp", "Dynamics.AX.Application.WELROTECAccountReportController::main", 30u);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECAccountReportController.main", 1, "ixsalio");
                }
            }
        }

        private Stack<int> __CoCCallStack(string key)
        {
            if (this.__CoCCallStackMap == null)
            {
                this.__CoCCallStackMap = new Dictionary<string, Stack<int>>();
            }
            if (this.__CoCCallStackMap.TryGetValue(key, out Stack<int> value))
            {
                return value;
            }
            value = new Stack<int>();
            this.__CoCCallStackMap.Add(key, value);
            return value;
        }

        private void __CoCRemoveCallStack(string key)
        {
            this.__CoCCallStackMap.Remove(key);
        }

        public static Stack<int> constructCallStack
        {
            get { return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECAccountReportController).TypeHandle.Value, 1)); }
            set { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECAccountReportController).TypeHandle.Value, 1), value); }
        }

        public static Stack<int> mainCallStack
        {
            get { return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECAccountReportController).TypeHandle.Value, 2)); }
            set { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECAccountReportController).TypeHandle.Value, 2), value); }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAccountReportController), this); } }

        public class WELROTECAccountReportControllerCoCHelper
        {
            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);
            public static List<DefaultCaptionDelegate> defaultCaptionList = new List<DefaultCaptionDelegate>(4);
            public static List<Type> defaultCaptionTypeList = new List<Type>(4);
            public static List<MainDelegate> mainList = new List<MainDelegate>(4);

            [DebuggerHidden()]
            public static WELROTECAccountReportController callConstruct(WELROTECAccountReportController instance, bool arg0, bool usedefault)
            {
                Stack<int> __CallStack = WELROTECAccountReportController.constructCallStack;

                if (__CallStack != null && constructList != null && __CallStack.Count != 0)
                {
                    int __CallListIndex = __CallStack.Peek();
                    if (__CallListIndex < constructList.Count)
                    {
                        ConstructDelegate __CoCDelegate = constructList[__CallListIndex];
                        __CallStack.Pop();
                        __CallStack.Push(__CallListIndex + 1);
                        return __CoCDelegate(arg0);
                    }
                }
                return WELROTECAccountReportController.construct__NextCoCMethod(arg0, usedefault);
            }

            [DebuggerHidden()]
            public static string callDefaultCaption(WELROTECAccountReportController instance)
            {
                Stack<int> __CallStack = instance.__CoCCallStack("defaultCaption");

                if (__CallStack != null && defaultCaptionList != null && __CallStack.Count != 0)
                {
                    int __CallListIndex = __CallStack.Peek();
                    if (__CallListIndex < defaultCaptionList.Count)
                    {
                        for (; __CallListIndex < defaultCaptionTypeList.Count; __CallListIndex++)
                        {
                            if (instance.GetType().Equals(defaultCaptionTypeList[__CallListIndex]) || instance.GetType().IsSubclassOf(defaultCaptionTypeList[__CallListIndex]))
                            {
                                break;
                            }
                        }
                        if (__CallListIndex >= defaultCaptionList.Count)
                        {
                            __CallStack.Pop();
                            __CallStack.Push(__CallListIndex);
                        }
                        else
                        {
                            DefaultCaptionDelegate __CoCDelegate = defaultCaptionList[__CallListIndex];
                            __CallStack.Pop();
                            __CallStack.Push(__CallListIndex + 1);
                            return __CoCDelegate(instance);
                        }
                    }
                }
                return instance.defaultCaption__NextCoCMethod();
            }

            [DebuggerHidden()]
            public static void callMain(WELROTECAccountReportController instance, Args arg0)
            {
                Stack<int> __CallStack = WELROTECAccountReportController.mainCallStack;

                if (__CallStack != null && mainList != null && __CallStack.Count != 0)
                {
                    int __CallListIndex = __CallStack.Peek();
                    if (__CallListIndex < mainList.Count)
                    {
                        MainDelegate __CoCDelegate = mainList[__CallListIndex];
                        __CallStack.Pop();
                        __CallStack.Push(__CallListIndex + 1);
                        __CoCDelegate(arg0);
                        return;
                    }
                }
                WELROTECAccountReportController.main__NextCoCMethod(arg0);
            }
        }
    }
}
