/*
 * Builds and starts the bank import operation as a synchronous service call, and provides the
 * static entry points that create and launch it. main, construct and defaultCaption first check
 * whether delegates are registered in the nested helper's lists. If any are, the caller pushes a
 * position onto a stack and hands control to an invoker, which runs the delegate at that position
 * and moves the position on. When no delegate is left, the invoker falls through to the method
 * that holds the class's own logic. construct and main keep their stacks in session state, while
 * defaultCaption keeps one stack per instance in callStackMap.
 */
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Inherits from SysOperationServiceController, which supplies the parmLoadFromSysLastValue,
    /// parmShowDialog, parmShowProgressForm and startOperation members used below.
    /// </summary>
    public class WELROTECBankCodaImportController : SysOperationServiceController
    {
        /// <summary>
        /// Runtime class id, assigned once by the static constructor and returned by handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECBankCodaImportControllerId;

        /// <summary>
        /// Optional handler that runs before construct's own logic and can replace
        /// _loadFromSyslastValue through the argument bag.
        /// </summary>
        public static XppPrePostDelegate onConstructPre;

        /// <summary>
        /// Optional handler that runs after construct; it receives the built controller as the
        /// return value, and whatever it leaves there is what construct returns.
        /// </summary>
        public static XppPrePostDelegate onConstructPost;

        /// <summary>
        /// Optional handler that runs before main's own logic and can swap the Args passed in.
        /// </summary>
        public static XppPrePostDelegate onMainPre;

        /// <summary>
        /// Optional handler that runs after the operation is started; it gets the arguments but no
        /// return value.
        /// </summary>
        public static XppPrePostDelegate onMainPost;

        /// <summary>
        /// Maps a method name to its position stack for this instance, and is created lazily by
        /// callStacks; only defaultCaption uses it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStackMap;

        [DebuggerHidden()]
        protected WELROTECBankCodaImportController() : 
                base()
        {
            if (this.__shouldCallNew(typeof(WELROTECBankCodaImportController)))
            {
                this.@new();
            }
        }

        /// <summary>
        /// Registers the type and looks up its class id once per process; a failure in either step
        /// is rethrown wrapped in ApplicationException, so the type cannot initialize.
        /// </summary>
        static WELROTECBankCodaImportController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECBankCodaImportController");
                __k_WELROTECBankCodaImportControllerId = PredefinedFunctions.ClassName2Id("WELROTECBankCodaImportController");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Returns the class id cached by the static constructor rather than looking it up again.
        /// </summary>
        public override int handle()
        {
            return WELROTECBankCodaImportController.__k_WELROTECBankCodaImportControllerId;
        }

        [DebuggerStepThrough()]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(WELROTECBankCodaImportController);
        }
        
        /// <summary>
        /// Binds the base controller to the process method of WELROTECBankCodaImportService and
        /// runs it synchronously. The exit trace and the scope release sit in finally, so they
        /// happen even if the base call throws, and the scope is left only if entering it returned
        /// true.
        /// </summary>
        protected void @new()
        {
            bool callEndPublisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankCodaImportController.xpp",@"Dynamics.AX.Application.WELROTECBankCodaImportController::new",6);
                callEndPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:WELROTECBankCodaImportController.new",1,@"ixsalio");
                base.@new(@"WELROTECBankCodaImportService",@"process",SysOperationExecutionMode.Synchronous);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankCodaImportController.xpp",@"Dynamics.AX.Application.WELROTECBankCodaImportController::new",6);
                if (callEndPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:WELROTECBankCodaImportController.new",1,@"ixsalio");
                }
            }
        }
        
        /// <summary>
        /// Main construct overload that both shorter overloads call. When delegates are registered,
        /// it pushes 0 so the invoker starts with the first one; the finally block pops that entry
        /// and clears the session stack at depth zero, so the next top-level call starts fresh.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden()]
        public static WELROTECBankCodaImportController construct(
            [In] bool _loadFromSyslastValue,
            [In] [DefaultParameterValue(true)] bool _showDialog)
        {
            // A shown dialog always loads the last saved values, so construct(false, true) behaves
            // like construct(true, true).
            if (_showDialog == true)
            {
                _loadFromSyslastValue = true;
            }
            if (WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (WELROTECBankCodaImportController.constructCallStack == null)
                    {
                        WELROTECBankCodaImportController.constructCallStack = new Stack<int>();
                    }
                    WELROTECBankCodaImportController.constructCallStack.Push(0);
                    return WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.__xpp_invoker_construct(
                    null, _loadFromSyslastValue, _showDialog);
                }
                finally
                {
                    WELROTECBankCodaImportController.constructCallStack.Pop();
                    if (WELROTECBankCodaImportController.constructCallStack.Count <= 0)
                    {
                        WELROTECBankCodaImportController.constructCallStack = null;
                    }
                }
            }
            // No delegates are registered, so the class's own construction runs directly.
            return StaticInvocation_construct(_loadFromSyslastValue, _showDialog);
        }
        
        [DebuggerHidden()]
        public static WELROTECBankCodaImportController construct()
        {
            bool _loadFromSyslastValue = default(bool);
            return WELROTECBankCodaImportController.construct(_loadFromSyslastValue, true);
        }
        
        [DebuggerHidden()]
        public static WELROTECBankCodaImportController construct(
            [In] bool _loadFromSyslastValue)
        {
            return WELROTECBankCodaImportController.construct(_loadFromSyslastValue, false);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static WELROTECBankCodaImportController StaticInvocation_construct(
            [In] bool _loadFromSyslastValue,
            [In] [DefaultParameterValue(true)] bool _showDialog)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool callEndPublisherScope = false;
            WELROTECBankCodaImportController result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankCodaImportController.xpp",@"Dynamics.AX.Application.WELROTECBankCodaImportController::construct",16);
                callEndPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:WELROTECBankCodaImportController.construct",1,@"ixsalio");
                // The argument bag is created when either handler exists, so the post block can
                // reuse it even when no pre handler ran.
                if ((WELROTECBankCodaImportController.onConstructPre != null)||(WELROTECBankCodaImportController.onConstructPost != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (WELROTECBankCodaImportController.onConstructPre != null)
                    {
                        xppPrePostArgs.addArg(@"_loadFromSyslastValue",_loadFromSyslastValue);
                        WELROTECBankCodaImportController.onConstructPre(xppPrePostArgs);
                        _loadFromSyslastValue = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_loadFromSyslastValue"));
                    }
                }
                WELROTECBankCodaImportController controller = null;
                controller = new WELROTECBankCodaImportController();
                controller.parmLoadFromSysLastValue(_loadFromSyslastValue);
                controller.parmShowDialog(_showDialog);
                // Every controller built here has the progress form turned on, whatever the
                // arguments are.
                controller.parmShowProgressForm(true);
                result = controller;
                if (WELROTECBankCodaImportController.onConstructPost != null)
                {
                    xppPrePostArgs.setArg(@"_loadFromSyslastValue",_loadFromSyslastValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    WELROTECBankCodaImportController.onConstructPost(xppPrePostArgs);
                    // The post handler may replace the controller, and its value is cast back and
                    // returned.
                    result = (WELROTECBankCodaImportController)xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankCodaImportController.xpp",@"Dynamics.AX.Application.WELROTECBankCodaImportController::construct",16);
                if (callEndPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:WELROTECBankCodaImportController.construct",1,@"ixsalio");
                }
            }
            return result;
        }
        
        [DebuggerHidden()]
        protected override string defaultCaption()
        {
            if (WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.defaultCaptionList.Count > 0)
            {
                Stack<int> callStack = null;
                try
                {
                    callStack = callStacks(@"defaultCaption");
                    callStack.Push(0);
                    return WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.__xpp_invoker_defaultCaption(
                    this);
                }
                finally
                {
                    callStack.Pop();
                    if (callStack.Count <= 0)
                    {
                        destroyCallStacks(@"defaultCaption");
                    }
                }
            }
            return this.defaultCaptionStatic();
        }
        
        /// <summary>
        /// Returns the text of label WELROTEC00072 from the WELROTEC label file as the operation's
        /// caption.
        /// </summary>
        protected string defaultCaptionStatic()
        {
            bool callEndPublisherScope = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankCodaImportController.xpp",@"Dynamics.AX.Application.WELROTECBankCodaImportController::defaultCaption",22);
                callEndPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:WELROTECBankCodaImportController.defaultCaption",1,@"ixsalio");
                string caption;
                caption = LabelHelper.GetLabel(@"WELROTEC",@"WELROTEC00072");
                return caption;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankCodaImportController.xpp",@"Dynamics.AX.Application.WELROTECBankCodaImportController::defaultCaption",22);
                if (callEndPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:WELROTECBankCodaImportController.defaultCaption",1,@"ixsalio");
                }
            }
        }
        
        [DebuggerHidden()]
        public static void main(
            [In] Args _args)
        {
            if (WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (WELROTECBankCodaImportController.mainCallStack == null)
                    {
                        WELROTECBankCodaImportController.mainCallStack = new Stack<int>();
                    }
                    WELROTECBankCodaImportController.mainCallStack.Push(0);
                    WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.__xpp_invoker_main(
                    null, _args);
                }
                finally
                {
                    WELROTECBankCodaImportController.mainCallStack.Pop();
                    if (WELROTECBankCodaImportController.mainCallStack.Count <= 0)
                    {
                        WELROTECBankCodaImportController.mainCallStack = null;
                    }
                }
            }
            else
            {
                StaticInvocation_main(_args);
            }
        }
        
        /// <summary>
        /// Builds a controller through construct(), so the dialog is shown and last values are
        /// loaded, and then starts the operation. The pre and post handlers are raised around these
        /// steps.
        /// </summary>
        public static void StaticInvocation_main(
            [In] Args _args)
        {
            bool callEndPublisherScope = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankCodaImportController.xpp",@"Dynamics.AX.Application.WELROTECBankCodaImportController::main",30);
                callEndPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:WELROTECBankCodaImportController.main",1,@"ixsalio");
                if ((WELROTECBankCodaImportController.onMainPre != null)||(WELROTECBankCodaImportController.onMainPost != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (WELROTECBankCodaImportController.onMainPre != null)
                    {
                        xppPrePostArgs.addArg(@"_args",_args);
                        WELROTECBankCodaImportController.onMainPre(xppPrePostArgs);
                        _args = (Args)xppPrePostArgs.getArg(@"_args");
                    }
                }
                WELROTECBankCodaImportController controller = null;
                controller = construct();
                controller.startOperation();
                if (WELROTECBankCodaImportController.onMainPost != null)
                {
                    xppPrePostArgs.setArg(@"_args",_args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    WELROTECBankCodaImportController.onMainPost(xppPrePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECBankCodaImportController.xpp",@"Dynamics.AX.Application.WELROTECBankCodaImportController::main",30);
                if (callEndPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:WELROTECBankCodaImportController.main",1,@"ixsalio");
                }
            }
        }

        /// <summary>
        /// Returns the stack for methodName, creating both the map and the stack on first use, so
        /// callers never receive null.
        /// </summary>
        private Stack<int> callStacks(string methodName)
        {
            if (this.callStackMap == null)
            {
                this.callStackMap = new Dictionary<string, Stack<int>>();
            }
            Stack<int> callStack;
            if (this.callStackMap.TryGetValue(methodName, out callStack))
            {
                return callStack;
            }
            callStack = new Stack<int>();
            this.callStackMap.Add(methodName, callStack);
            return callStack;
        }

        /// <summary>
        /// Called when a stack empties, so the next top-level call gets a new stack starting from
        /// zero.
        /// </summary>
        private void destroyCallStacks(string methodName)
        {
            this.callStackMap.Remove(methodName);
        }

        /// <summary>
        /// Stored in session state under this type's handle with slot 1, so each session has its
        /// own stack that nested calls within it share.
        /// </summary>
        public static Stack<int> constructCallStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECBankCodaImportController).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECBankCodaImportController).TypeHandle.Value, 1), value);
            }
        }

        /// <summary>
        /// Same as constructCallStack, but for main, using slot 2.
        /// </summary>
        public static Stack<int> mainCallStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECBankCodaImportController).TypeHandle.Value, 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECBankCodaImportController).TypeHandle.Value, 2), value);
            }
        }

        /// <summary>
        /// Lets the debugger show extension data attached to this instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECBankCodaImportController), this);
            }
        }

        /// <summary>
        /// Holds the registered delegates in call order. Entry n of defaultCaptionTypeList is the
        /// type paired with delegate n of defaultCaptionList, and 4 is only the lists' starting
        /// capacity.
        /// </summary>
        public class WELROTECBankCodaImportControllerCoCHelper
        {
            public static List<WELROTECBankCodaImportController.ConstructDelegate> constructList = new List<WELROTECBankCodaImportController.ConstructDelegate>(4);
            
            public static List<WELROTECBankCodaImportController.DefaultCaptionDelegate> defaultCaptionList = new List<WELROTECBankCodaImportController.DefaultCaptionDelegate>(4);
            
            public static List<Type> defaultCaptionTypeList = new List<Type>(4);
            
            public static List<WELROTECBankCodaImportController.MainDelegate> mainList = new List<WELROTECBankCodaImportController.MainDelegate>(4);
            
            [DebuggerHidden]
            public static WELROTECBankCodaImportController __xpp_invoker_construct(WELROTECBankCodaImportController _targetInstance, bool arg0, bool arg1)
            {
                Stack<int> callStack = WELROTECBankCodaImportController.constructCallStack;
                if (callStack != null && WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.constructList != null && callStack.Count > 0)
                {
                    int num;
                    if ((num = callStack.Peek()) < WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.constructList.Count)
                    {
                        WELROTECBankCodaImportController.ConstructDelegate construct = WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.constructList[num];
                        callStack.Pop();
                        callStack.Push(num + 1);
                        return construct(arg0);
                    }
                }
                return WELROTECBankCodaImportController.StaticInvocation_construct(arg0, arg1);
            }
        
            [DebuggerHidden]
            public static string __xpp_invoker_defaultCaption(WELROTECBankCodaImportController _targetInstance)
            {
                Stack<int> callStack = _targetInstance.callStacks("defaultCaption");
                if (callStack != null && WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.defaultCaptionList != null && callStack.Count > 0)
                {
                    int num;
                    if ((num = callStack.Peek()) < WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.defaultCaptionList.Count)
                    {
                        while (num < WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.defaultCaptionTypeList.Count && !object.Equals(_targetInstance.GetType(), WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.defaultCaptionTypeList[num]) && !_targetInstance.GetType().IsSubclassOf(WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.defaultCaptionTypeList[num]))
                        {
                            num++;
                        }
                        if (num < WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.defaultCaptionList.Count)
                        {
                            WELROTECBankCodaImportController.DefaultCaptionDelegate defaultCaption = WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.defaultCaptionList[num];
                            callStack.Pop();
                            callStack.Push(num + 1);
                            return defaultCaption(_targetInstance);
                        }
                        // No matching delegate remains, so the top is left past the skipped
                        // entries before the class's own caption is returned.
                        callStack.Pop();
                        callStack.Push(num);
                    }
                }
                return _targetInstance.defaultCaptionStatic();
            }
            
            [DebuggerHidden]
            public static void __xpp_invoker_main(WELROTECBankCodaImportController _targetInstance, Args arg0)
            {
                Stack<int> callStack = WELROTECBankCodaImportController.mainCallStack;
                if (callStack != null && WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.mainList != null && callStack.Count > 0)
                {
                    int num;
                    if ((num = callStack.Peek()) < WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.mainList.Count)
                    {
                        WELROTECBankCodaImportController.MainDelegate main = WELROTECBankCodaImportController.WELROTECBankCodaImportControllerCoCHelper.mainList[num];
                        callStack.Pop();
                        callStack.Push(num + 1);
                        main(arg0);
                        return;
                    }
                }
                WELROTECBankCodaImportController.StaticInvocation_main(arg0);
            }
        }
        
        /// <summary>
        /// Delegate shapes kept in the helper's lists; the construct delegate takes only the first
        /// bool.
        /// </summary>
        public delegate WELROTECBankCodaImportController ConstructDelegate(bool p0);
        
        public delegate string DefaultCaptionDelegate(WELROTECBankCodaImportController p0);
        
        public delegate void MainDelegate(Args p0);
    }
}
