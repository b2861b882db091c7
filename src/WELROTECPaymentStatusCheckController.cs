using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public class WELROTECPaymentStatusCheckController : SysOperationServiceController
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECPaymentStatusCheckControllerId;

        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> methodCallStacks;

        [DebuggerHidden]
        protected WELROTECPaymentStatusCheckController()
        {
            if(this.__shouldCallNew(typeof(WELROTECPaymentStatusCheckController)))
                this.@new();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECPaymentStatusCheckController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECPaymentStatusCheckController");
                __k_WELROTECPaymentStatusCheckControllerId = PredefinedFunctions.ClassName2Id("WELROTECPaymentStatusCheckController");
            }
            catch(Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_WELROTECPaymentStatusCheckControllerId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type type)
        {
            return type == typeof(WELROTECPaymentStatusCheckController);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool leaveScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckController.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckController::new", 6u);
                leaveScope = ManagedSessionState.EnterPublisherScope("class:WELROTECPaymentStatusCheckController.new", 1, "ixsalio");
                base.@new("WELROTECPaymentStatusCheckService", "process", SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckController.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckController::new", 6u);
                if(leaveScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECPaymentStatusCheckController.new", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static WELROTECPaymentStatusCheckController construct([In] bool _loadFromSyslastValue, [In][DefaultParameterValue(true)] bool usedefault)
        {
            if(usedefault)
            {
                _loadFromSyslastValue = true;
            }
            if(WELROTECPaymentStatusCheckControllerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if((((object)WELROTECPaymentStatusCheckController.getConstructCallStack()) == null))
                    {
                        WELROTECPaymentStatusCheckController.setConstructCallStack(new System.Collections.Generic.Stack<int>());
                    }
                    WELROTECPaymentStatusCheckController.getConstructCallStack().Push(0);
                    return WELROTECPaymentStatusCheckControllerCoCHelper.nextConstruct(null, _loadFromSyslastValue, usedefault);
                }
                finally
                {
                    WELROTECPaymentStatusCheckController.getConstructCallStack().Pop();
                    if((WELROTECPaymentStatusCheckController.getConstructCallStack().Count <= 0))
                    {
                        WELROTECPaymentStatusCheckController.setConstructCallStack(null);
                    }
                }
            }
            else
            {
                return WELROTECPaymentStatusCheckController.constructImpl(_loadFromSyslastValue, usedefault);
            }
        }

        [DebuggerHidden]
        public static new WELROTECPaymentStatusCheckController construct()
        {
            bool _loadFromSyslastValue = default;
            return WELROTECPaymentStatusCheckController.construct(_loadFromSyslastValue, true);
        }

        [DebuggerHidden]
        public static WELROTECPaymentStatusCheckController construct([In] bool _loadFromSyslastValue)
        {
            return WELROTECPaymentStatusCheckController.construct(_loadFromSyslastValue, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static WELROTECPaymentStatusCheckController constructImpl([In] bool _loadFromSyslastValue, [In][DefaultParameterValue(true)] bool usedefault)
        {
            XppPrePostArgs _params = default;
            bool leaveScope = false;
            WELROTECPaymentStatusCheckController _result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckController.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckController::construct", 17u);
                leaveScope = ManagedSessionState.EnterPublisherScope("class:WELROTECPaymentStatusCheckController.construct", 1, "ixsalio");
                if(WELROTECPaymentStatusCheckController.constructPreHandler != null || WELROTECPaymentStatusCheckController.constructPostHandler != null)
                {
                    _params = new XppPrePostArgs(null);
                    if(WELROTECPaymentStatusCheckController.constructPreHandler != null)
                    {
                        _params.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
                        WELROTECPaymentStatusCheckController.constructPreHandler(_params);
                        _loadFromSyslastValue = CastHelper.ToBoolean(_params.getArg("_loadFromSyslastValue"));
                    }
                }
                WELROTECPaymentStatusCheckController controller = null;
                controller = new WELROTECPaymentStatusCheckController();
                controller.parmLoadFromSysLastValue(_loadFromSyslastValue);
                controller.parmShowDialog(true);
                controller.parmShowProgressForm(true);
                _result = controller;
                if(WELROTECPaymentStatusCheckController.constructPostHandler != null)
                {
                    _params.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
                    _params.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _params.setReturnValue(_result);
                    WELROTECPaymentStatusCheckController.constructPostHandler(_params);
                    _result = (WELROTECPaymentStatusCheckController)_params.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckController.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckController::construct", 17u);
                if(leaveScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECPaymentStatusCheckController.construct", 1, "ixsalio");
                }
            }
            return _result;
        }

        [DebuggerHidden]
        protected override string defaultCaption()
        {
            if(WELROTECPaymentStatusCheckControllerCoCHelper.defaultCaptionList.Count > 0)
            {
                System.Collections.Generic.Stack<int> defaultCaptionCallStack = default;
                try
                {
                    defaultCaptionCallStack = this.getCallStack("defaultCaption");
                    defaultCaptionCallStack.Push(0);
                    return WELROTECPaymentStatusCheckControllerCoCHelper.nextDefaultCaption(this);
                }
                finally
                {
                    defaultCaptionCallStack.Pop();
                    if((defaultCaptionCallStack.Count <= 0))
                    {
                        this.removeCallStack("defaultCaption");
                    }
                }
            }
            else
            {
                return this.defaultCaptionImpl();
            }
        }

        protected string defaultCaptionImpl()
        {
            bool leaveScope = false;
            string _result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckController.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckController::defaultCaption", 22u);
                leaveScope = ManagedSessionState.EnterPublisherScope("class:WELROTECPaymentStatusCheckController.defaultCaption", 1, "ixsalio");
                _result = LabelHelper.GetLabel("WELROTEC", "WELROTEC00045");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckController.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckController::defaultCaption", 22u);
                if(leaveScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECPaymentStatusCheckController.defaultCaption", 1, "ixsalio");
                }
            }
            return _result;
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if(WELROTECPaymentStatusCheckControllerCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if((((object)WELROTECPaymentStatusCheckController.getMainCallStack()) == null))
                    {
                        WELROTECPaymentStatusCheckController.setMainCallStack(new System.Collections.Generic.Stack<int>());
                    }
                    WELROTECPaymentStatusCheckController.getMainCallStack().Push(0);
                    WELROTECPaymentStatusCheckControllerCoCHelper.nextMain(null, _args);
                }
                finally
                {
                    WELROTECPaymentStatusCheckController.getMainCallStack().Pop();
                    if((WELROTECPaymentStatusCheckController.getMainCallStack().Count <= 0))
                    {
                        WELROTECPaymentStatusCheckController.setMainCallStack(null);
                    }
                }
            }
            else
            {
                WELROTECPaymentStatusCheckController.mainImpl(_args);
            }
        }

        public static void mainImpl([In] Args _args)
        {
            bool leaveScope = false;
            XppPrePostArgs _params = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckController.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckController::main", 30u);
                leaveScope = ManagedSessionState.EnterPublisherScope("class:WELROTECPaymentStatusCheckController.main", 1, "ixsalio");
                if(WELROTECPaymentStatusCheckController.mainPreHandler != null || WELROTECPaymentStatusCheckController.mainPostHandler != null)
                {
                    _params = new XppPrePostArgs(null);
                    if(WELROTECPaymentStatusCheckController.mainPreHandler != null)
                    {
                        _params.addArg("_args", _args);
                        WELROTECPaymentStatusCheckController.mainPreHandler(_params);
                        _args = (Args)_params.getArg("_args");
                    }
                }
                WELROTECPaymentStatusCheckController controller = null;
                controller = WELROTECPaymentStatusCheckController.construct();
                controller.startOperation();
                if(WELROTECPaymentStatusCheckController.mainPostHandler != null)
                {
                    _params.setArg("_args", _args);
                    _params.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    WELROTECPaymentStatusCheckController.mainPostHandler(_params);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECPaymentStatusCheckController.xpp", "Dynamics.AX.Application.WELROTECPaymentStatusCheckController::main", 30u);
                if(leaveScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECPaymentStatusCheckController.main", 1, "ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getCallStack(string methodName)
        {
            if(this.methodCallStacks is null)
            {
                this.methodCallStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> ret;
            if(methodCallStacks.TryGetValue(methodName, out ret))
            {
                return ret;
            }
            ret = new System.Collections.Generic.Stack<int>();
            methodCallStacks.Add(methodName, ret);
            return ret;
        }

        private void removeCallStack(string methodName)
        {
            this.methodCallStacks.Remove(methodName);
        }

        public static System.Collections.Generic.Stack<int> getConstructCallStack()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECPaymentStatusCheckController).TypeHandle.Value, 1));
        }

        public static void setConstructCallStack(System.Collections.Generic.Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECPaymentStatusCheckController).TypeHandle.Value, 1), _value);
        }

        public static System.Collections.Generic.Stack<int> getMainCallStack()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECPaymentStatusCheckController).TypeHandle.Value, 2));
        }

        public static void setMainCallStack(System.Collections.Generic.Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECPaymentStatusCheckController).TypeHandle.Value, 2), _value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECPaymentStatusCheckController), this);

        public class WELROTECPaymentStatusCheckControllerCoCHelper
        {
            public static System.Collections.Generic.List<ConstructHandler> constructList = new System.Collections.Generic.List<ConstructHandler>(4);

            public static System.Collections.Generic.List<DefaultCaptionHandler> defaultCaptionList = new System.Collections.Generic.List<DefaultCaptionHandler>(4);
            public static System.Collections.Generic.List<System.Type> defaultCaptionTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<MainHandler> mainList = new System.Collections.Generic.List<MainHandler>(4);

            [DebuggerHidden]
            public static WELROTECPaymentStatusCheckController nextConstruct(WELROTECPaymentStatusCheckController instance, bool _loadFromSyslastValue, bool usedefault)
            {
                System.Collections.Generic.Stack<int> callStack = WELROTECPaymentStatusCheckController.getConstructCallStack();
                if(callStack is not null)
                {
                    if(constructList is not null)
                    {
                        if(callStack.Count != 0)
                        {
                            int position;
                            if((position = callStack.Peek()) < constructList.Count)
                            {
                                ConstructHandler handler = constructList[position];
                                callStack.Pop();
                                callStack.Push(position + 1);
                                return handler(_loadFromSyslastValue);
                            }
                        }
                    }
                }
                return WELROTECPaymentStatusCheckController.constructImpl(_loadFromSyslastValue, usedefault);
            }

            [DebuggerHidden]
            public static string nextDefaultCaption(WELROTECPaymentStatusCheckController instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("defaultCaption");
                if(callStack is not null)
                {
                    if(defaultCaptionList is not null)
                    {
                        if(callStack.Count != 0)
                        {
                            int position;
                            if((position = callStack.Peek()) < defaultCaptionList.Count)
                            {
                                while(position < defaultCaptionTypeList.Count)
                                {
                                    bool @is = instance.GetType().Equals(defaultCaptionTypeList[position]) || instance.GetType().IsSubclassOf(defaultCaptionTypeList[position]);
                                    if(@is)
                                    {
                                        break;
                                    }
                                    ++position;
                                }
                                if(position < defaultCaptionList.Count)
                                {
                                    DefaultCaptionHandler handler = defaultCaptionList[position];
                                    callStack.Pop();
                                    callStack.Push(position + 1);
                                    return handler(instance);
                                }
                                else
                                {
                                    callStack.Pop();
                                    callStack.Push(position);
                                }
                            }
                        }
                    }
                }
                return instance.defaultCaptionImpl();
            }

            [DebuggerHidden]
            public static void nextMain(WELROTECPaymentStatusCheckController instance, Args _args)
            {
                System.Collections.Generic.Stack<int> callStack = WELROTECPaymentStatusCheckController.getMainCallStack();
                if(callStack is not null)
                {
                    if(mainList is not null)
                    {
                        if(callStack.Count != 0)
                        {
                            int position;
                            if((position = callStack.Peek()) < mainList.Count)
                            {
                                MainHandler handler = mainList[position];
                                callStack.Pop();
                                callStack.Push(position + 1);
                                handler(_args);
                                return;
                            }
                        }
                    }
                }
                WELROTECPaymentStatusCheckController.mainImpl(_args);
            }
        }

        public delegate WELROTECPaymentStatusCheckController ConstructHandler(bool loadFromSyslastValue);

        public delegate string DefaultCaptionHandler(WELROTECPaymentStatusCheckController instance);

        public delegate void MainHandler(Args args);
    }
}
