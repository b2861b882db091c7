/*
 * Runs a bank reconciliation operation through the SysOperation framework: main builds a
 * controller with construct, which sets it to show its dialog and progress form, and then starts
 * the operation that the constructor bound to the process method of
 * WELROTECAdvancedBankReconciliationService. construct, defaultCaption and main each check a list
 * of chain-of-command delegates in the nested helper. When that list is empty they run their
 * _Original body directly; otherwise they push a frame onto an index stack and let the helper walk
 * the delegates before reaching the _Original body. The construct and main stacks live in session
 * state, while the defaultCaption stack lives per instance in a dictionary keyed by method name.
 * Each _Original body also calls optional static pre and post event handlers that can read or
 * replace its argument.
 */
using System.Collections.Generic;

namespace Dynamics.AX.Application
{
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The <c>WELROTECAdvancedBankReconciliationController</c> class is the controller that runs the <c>WELROTECAdvancedBankReconciliationService</c> service.
    /// </summary>
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(global::Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	public sealed class WELROTECAdvancedBankReconciliationController : SysOperationServiceController
	{
		/// <summary>
		/// Class ID looked up once by the static constructor and returned by handle().
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_WELROTECAdvancedBankReconciliationControllerId;

		/// <summary>
		/// Static pre and post handlers for construct; when either one is set, construct_Original
		/// builds an XppPrePostArgs so the handlers can change the load flag and, afterwards, the
		/// returned controller.
		/// </summary>
		public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPreEventHandler;
		public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPostEventHandler;
		/// <summary>
		/// Static pre and post handlers for main; the pre handler may replace the Args before the
		/// operation starts.
		/// </summary>
		public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPreEventHandler;
		public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPostEventHandler;

		/// <summary>
		/// Per-instance map from method name to index stack, used by the defaultCaption chain; it
		/// is created lazily, and an entry is removed once its stack empties.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __coChelperMethodStackMap;

		[global::System.Diagnostics.DebuggerHidden()]
		protected WELROTECAdvancedBankReconciliationController()
		{
			if (__shouldCallNew(typeof(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController)))
			{
				this.@new();
			}
		}

		/// <summary>
		/// Looks up the runtime class ID by name once per type load; any failure is rethrown as
		/// ApplicationException with the cause as inner exception, so the type cannot initialize
		/// without a valid ID.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static WELROTECAdvancedBankReconciliationController()
		{
			try
			{
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECAdvancedBankReconciliationController");
				__k_WELROTECAdvancedBankReconciliationControllerId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("WELROTECAdvancedBankReconciliationController");
			}
			catch (System.Exception exception)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		/// <summary>
		/// Returns the class ID cached by the static constructor.
		/// </summary>
		public override int handle()
		{
			return __k_WELROTECAdvancedBankReconciliationControllerId;
		}

		/// <summary>
		/// Compares Type references, so this is true only for exactly this class and not for a
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThroughAttribute()]
		protected override bool __shouldCallNew(System.Type type)
		{
			return (object)type == (object)typeof(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController);
		}

		/// <summary>
		/// The constructor method of the <c>WELROTECAdvancedBankReconciliationController</c> class.
		/// </summary>
		/// <remarks>
		/// This method sets the service class, the service method and the synchronous execution mode.
		/// </remarks>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		protected void  @new()
		{
			 // Set only after EnterPublisherScope succeeds, so the finally block leaves the scope
			 // only when it was entered, even if tracing or the base call throws.
			 bool  __profilerPublisherScopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECAdvancedBankReconciliationController.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController::new", 6);
				__profilerPublisherScopeEntered =  global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope( "class:WELROTECAdvancedBankReconciliationController.new", 1, "ixsalio");

				// Binds the controller to the process method of
				// WELROTECAdvancedBankReconciliationService and asks for synchronous execution of
				// that service call.
				base.@new("WELROTECAdvancedBankReconciliationService", "process", global::Dynamics.AX.Application.SysOperationExecutionMode.Synchronous);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationController.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController::new", 6);

				if ( __profilerPublisherScopeEntered) { global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope( "class:WELROTECAdvancedBankReconciliationController.new", 1, "ixsalio"); }
			}
		}

		/// <summary>
		/// Delegate type for construct chain entries; it takes only the load flag, so usedefault
		/// never reaches a delegate.
		/// </summary>
		public delegate global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController construct_CoCDelegate(bool arg0);

		/// <summary>
		/// The main chain of responsibility for the construct method.
		/// </summary>
		/// <param name="_loadFromSyslastValue">
		/// Whether the syslast value should be applied to the controller.
		/// </param>
		/// <returns>
		/// The <c>WELROTECAdvancedBankReconciliationController</c> object.
		/// </returns>
		/// <remarks>
		/// This method construct the <c>WELROTECAdvancedBankReconciliationController</c> class that shows the dialog and the progress form.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [global::System.Diagnostics.DebuggerHidden()]
		public static global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController construct([global::System.Runtime.InteropServices.InAttribute()] bool _loadFromSyslastValue, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]  bool usedefault )
		{
			// usedefault is true when the caller left out _loadFromSyslastValue, and the omitted
			// value then becomes true. Example: construct() passes (false, true), so the
			// controller loads last values; construct(false) passes (false, false) and keeps
			// false.
			if ( usedefault)
			{
				_loadFromSyslastValue = true;
			}


			// With no chain delegates registered, skip all stack bookkeeping and run the original
			// body directly.
			if (global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.constructList.Count > 0)
			{
				// The stack lives in session state, so it is created on first use and shared by
				// nested construct calls in the same session.
				System.Collections.Generic.Stack<int> vtableMethodStack = __getConstructVTableMethodStack();
				if (vtableMethodStack == null)
				{
					__setConstructVTableMethodStack( new System.Collections.Generic.Stack<int>());
				}

				
				// Each entry call pushes its own frame starting at index 0, so a nested construct
				// call walks the chain from the first delegate again.
				__getConstructVTableMethodStack().Push(0);

				try
				{
					// instance is null because construct is static and has no object to pass.
					return WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.construct(null, _loadFromSyslastValue, usedefault);
				}
				finally
				{
					// Popping in finally keeps the stack balanced on exceptions; when the last
					// frame is gone the session slot is cleared so no empty stack stays behind.
					__getConstructVTableMethodStack().Pop();
					if (__getConstructVTableMethodStack().Count <= 0)
					{
						__setConstructVTableMethodStack(null);
					}
				}
			}
			else
			{
				return construct_Original(_loadFromSyslastValue, usedefault);
			}
		}

		/// <summary>
		/// Constructs a <c>WELROTECAdvancedBankReconciliationController</c> class and set default parameter value for <c>_loadFromSyslastValue</c> variable.
		/// </summary>
		/// <returns>
		/// A new <c>WELROTECAdvancedBankReconciliationController</c> object.
		/// </returns>
        [System.Diagnostics.DebuggerHidden()]
		public static global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController construct()
		{
			// This false is discarded: usedefault true makes construct replace it with true.
			bool default__loadFromSyslastValue = default;

			return global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.construct(default__loadFromSyslastValue, true);
		}
        [System.Diagnostics.DebuggerHidden()]
		public static global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController construct([global::System.Runtime.InteropServices.InAttribute()] bool _loadFromSyslastValue)
		{
			// usedefault false keeps the caller's flag exactly as given.
			return global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.construct(_loadFromSyslastValue, false);
		}

		/// <summary>
		/// The submain method of the <c>WELROTECAdvancedBankReconciliationController</c> class.
		/// </summary>
		/// <param name="_loadFromSyslastValue">
		/// Whether the syslast value should be applied to the controller.
		/// </param>
		/// <returns>
		/// A <c>WELROTECAdvancedBankReconciliationController</c> object.
		/// </returns>
		/// <remarks>
		/// This method construct the <c>WELROTECAdvancedBankReconciliationController</c> class that shows the dialog and the progress form.
		/// </remarks>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		public static global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController construct_Original([global::System.Runtime.InteropServices.InAttribute()] bool _loadFromSyslastValue, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(true)]  bool usedefault )
		{
			 // event_ stays null when no handler is registered; each use of it below sits behind a
			 // handler check.
			 global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs event_ = default;
			global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController controller = default;
			 bool  __profilerPublisherScopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECAdvancedBankReconciliationController.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController::construct", 17);
				__profilerPublisherScopeEntered =  global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope( "class:WELROTECAdvancedBankReconciliationController.construct", 1, "ixsalio");

				// The args object is built when either handler is set, so a post handler alone
				// still has one to receive.
				if (global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.constructPreEventHandler != null ||
					global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.constructPostEventHandler != null
				)
				{
					event_ = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
					if (global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.constructPreEventHandler != null)
					{
						event_.addArg("_loadFromSyslastValue", _loadFromSyslastValue);
						global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.constructPreEventHandler(event_);
						// A pre handler may change the flag; the value it leaves is what the new
						// controller receives.
						_loadFromSyslastValue = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(event_.getArg("_loadFromSyslastValue"));
					}
				}

				// The protected constructor runs @new, so the controller is already bound to the
				// service here.
				controller = new global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController();

				controller.parmLoadFromSysLastValue(_loadFromSyslastValue);
				// The operation will open the parameter dialog and then show a progress form while
				// it runs.
				controller.parmShowDialog(true);
				controller.parmShowProgressForm(true);

				if (global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.constructPostEventHandler != null)
				{
					// The post handler sees the final flag and the built controller, and may swap
					// the controller; whatever it leaves as return value is returned, and a value
					// of another type makes the cast throw.
					event_.setArg("_loadFromSyslastValue", _loadFromSyslastValue);
					event_.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					event_.setReturnValue(@controller);
					global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.constructPostEventHandler(event_);
					@controller = (WELROTECAdvancedBankReconciliationController)event_.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationController.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController::construct", 17);

				if ( __profilerPublisherScopeEntered) { global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope( "class:WELROTECAdvancedBankReconciliationController.construct", 1, "ixsalio"); }
			}

			return @controller;
		}

        /// <summary>
        /// Delegate type for defaultCaption chain entries; it takes the controller because
        /// defaultCaption is an instance method.
        /// </summary>
        public delegate string defaultCaption_CoCDelegate(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController arg0);

		[global::System.Diagnostics.DebuggerHidden()]
		protected override string defaultCaption()
		{
			// defaultCaption is per instance, so its frame goes on this object's own stack from
			// __ensureVTableMethodStack instead of a session slot.
			if (global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.defaultCaptionList.Count > 0)
			{
				System.Collections.Generic.Stack<int> vtableMethodStack = __ensureVTableMethodStack("defaultCaption");
				
				vtableMethodStack.Push(0);

				try
				{
					return WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.defaultCaption(this);
				}
				finally
				{
					vtableMethodStack.Pop();
					if (vtableMethodStack.Count <= 0)
					{
						// Drop the entry when the outermost call finishes, so the map keeps no
						// empty stacks.
						__removeVTableMethodStack("defaultCaption");
					}
				}
			}
			else
			{
				return defaultCaption_Original();
			}
		}

		/// <summary>
		/// Base caption body, reached directly when no delegates are registered or after the helper
		/// has passed the last matching delegate.
		/// </summary>
		protected string defaultCaption_Original()
		{
			 bool  __profilerPublisherScopeEntered = false;
			string ret;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECAdvancedBankReconciliationController.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController::defaultCaption", 22);
				__profilerPublisherScopeEntered =  global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope( "class:WELROTECAdvancedBankReconciliationController.defaultCaption", 1, "ixsalio");

				// The caption comes from a label in the WELROTEC label file, so it is translated to
				// the user's language.
				ret =  global::Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("WELROTEC", "WELROTEC00085");
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationController.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController::defaultCaption", 22);

				if ( __profilerPublisherScopeEntered) { global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope( "class:WELROTECAdvancedBankReconciliationController.defaultCaption", 1, "ixsalio"); }
			}

			return ret;
		}

        /// <summary>
        /// Delegate type for main chain entries; it receives the same Args that main was called
        /// with.
        /// </summary>
        public delegate void main_CoCDelegate(Args arg0);

		/// <summary>
		/// The main method of the <c>WELROTECAdvancedBankReconciliationController</c> class.
		/// </summary>
		/// <param name="_args">
		/// The arguments.
		/// </param>
		/// <remarks>
		/// This method construct the <c>WELROTECAdvancedBankReconciliationController</c> class and starts the operation.
		/// </remarks>
        [System.Diagnostics.DebuggerHidden()]
		public static void main([global::System.Runtime.InteropServices.In()] Args _args)
		{
			// Same frame handling as construct, but using main's own session slot.
			if (global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.mainList.Count > 0)
			{
				System.Collections.Generic.Stack<int> vtableMethodStack = __getMainVTableMethodStack();
				if (vtableMethodStack == null)
				{
					__setMainVTableMethodStack( new System.Collections.Generic.Stack<int>());
				}

				
				__getMainVTableMethodStack().Push(0);

				try
				{
					WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.main(null, _args);
				}
				finally
				{
					__getMainVTableMethodStack().Pop();
					if (__getMainVTableMethodStack().Count <= 0)
					{
						__setMainVTableMethodStack(null);
					}
				}
			}
			else
			{
				main_Original(_args);
			}
		}

		/// <summary>
		/// Runs the class with the specified arguments.
		/// </summary>
		/// <param name="_args">
		/// An object representing the arguments that are specified when the caller invokes the method.
		/// </param>
		public static void main_Original([global::System.Runtime.InteropServices.InAttribute()] Args _args)
		{
			 bool  __profilerPublisherScopeEntered = false;
			 global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs event_ = default;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECAdvancedBankReconciliationController.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController::main", 30);
				__profilerPublisherScopeEntered =  global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope( "class:WELROTECAdvancedBankReconciliationController.main", 1, "ixsalio");

				if (global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.mainPreEventHandler != null ||
					global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.mainPostEventHandler != null
				)
				{
					event_ = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
					if (global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.mainPreEventHandler != null)
					{
						event_.addArg("_args", _args);
						global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.mainPreEventHandler(event_);
						_args = (Args)event_.getArg("_args");
					}
				}

				// The parameterless construct is used, so the controller loads last-used values
				// and shows dialog and progress form; _args is not passed on and reaches only the
				// event handlers.
				WELROTECAdvancedBankReconciliationController controller = null;

				controller = WELROTECAdvancedBankReconciliationController.construct();
				// Hands control to the base controller, which runs the operation with the settings
				// made in construct and @new.
				controller.startOperation();

				// The post handler runs only after startOperation returns normally; an exception
				// skips it, while the finally still closes tracing and the scope.
				if (global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.mainPostEventHandler != null)
				{
					event_.setArg("_args", _args);
					event_.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.mainPostEventHandler(event_);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECAdvancedBankReconciliationController.xpp", "Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController::main", 30);

				if ( __profilerPublisherScopeEntered) { global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope( "class:WELROTECAdvancedBankReconciliationController.main", 1, "ixsalio"); }
			}
		}

		/// <summary>
		/// Creates the map and the stack for a method name on first request, so callers get a stack
		/// instead of null.
		/// </summary>
		private System.Collections.Generic.Stack<int> __ensureVTableMethodStack(string method)
		{
			if (__coChelperMethodStackMap == null)
			{
				__coChelperMethodStackMap = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
			}

			System.Collections.Generic.Stack<int> vtableMethodStack;
			if (!__coChelperMethodStackMap.TryGetValue(method, out vtableMethodStack))
			{
				vtableMethodStack = new System.Collections.Generic.Stack<int>();
				__coChelperMethodStackMap.Add(method, vtableMethodStack);
			}

			return vtableMethodStack;
		}

		/// <summary>
		/// Called after a stack empties; the map exists at that point because the stack came from
		/// __ensureVTableMethodStack.
		/// </summary>
		private void __removeVTableMethodStack(string method)
		{
			__coChelperMethodStackMap.Remove(method);
		}

		/// <summary>
		/// Session storage for the construct stack, keyed by this type's handle and slot 1; main
		/// uses slot 2, so the two chains never share a stack.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		public static System.Collections.Generic.Stack<int> __getConstructVTableMethodStack()
		{
			return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController).TypeHandle.Value, 1));
		}

		[System.Runtime.CompilerServices.SpecialName()]
		public static void __setConstructVTableMethodStack(System.Collections.Generic.Stack<int> obj)
		{
			Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController).TypeHandle.Value, 1), obj);
		}

		/// <summary>
		/// Session storage for the main stack in slot 2, read and cleared by main and read by the
		/// helper.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		public static System.Collections.Generic.Stack<int> __getMainVTableMethodStack()
		{
			return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController).TypeHandle.Value, 2));
		}

		[System.Runtime.CompilerServices.SpecialName()]
		public static void __setMainVTableMethodStack(System.Collections.Generic.Stack<int> obj)
		{
			Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController).TypeHandle.Value, 2), obj);
		}

		/// <summary>
		/// Debugger view listing the extension objects attached to this instance.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAdvancedBankReconciliationController), this);
			}
		}

		/// <summary>
		/// The <c>WELROTECAdvancedBankReconciliationControllerCoCHelper</c> class enables the construct, default caption, and main methods of class extensions and event handler classes to participate in the Chain of Responsibility (CoR) pattern.
		/// </summary>
		public  class WELROTECAdvancedBankReconciliationControllerCoCHelper
		{
			/// <summary>
			/// Delegate lists in call order; 4 is only the starting capacity.
			/// defaultCaptionTypeList runs parallel to defaultCaptionList and gives, per index, the
			/// class that delegate applies to.
			/// </summary>
			public static global::System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.construct_CoCDelegate > constructList = new global::System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.construct_CoCDelegate >(4);
			public static global::System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.defaultCaption_CoCDelegate > defaultCaptionList = new global::System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.defaultCaption_CoCDelegate >(4);
			public static global::System.Collections.Generic.List<System.Type> defaultCaptionTypeList = new System.Collections.Generic.List<System.Type>(4);
			public static global::System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.main_CoCDelegate > mainList = new global::System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.main_CoCDelegate >(4);
			
			/// <summary>
			/// The main chain of responsibility for the construct method.
			/// </summary>
			/// <param name="instance">
			/// The instance of event handler or extended class that doesn't provide a this pointer to a static method.
			/// </param>
			/// <param name="arg0">
			/// Whether the syslast value should be applied to the controller.
			/// </param>
			/// <param name="usedefault">
			/// The helper-generated parameter that indicates whether the _loadFromSyslastValue contains the original value or the default value.
			/// </param>
			/// <returns>
			/// The <c>WELROTECAdvancedBankReconciliationController</c> object.
			/// </returns>
	        [System.Diagnostics.DebuggerHidden()]
			public static global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController construct(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController instance, bool arg0, bool  usedefault )
			{
				// When the stack is missing or empty, or its top index is past the list end,
				// control falls through to construct_Original.
				System.Collections.Generic.Stack<int> vtableMethodStack = global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.__getConstructVTableMethodStack();
				if (vtableMethodStack != null && global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.constructList != null && vtableMethodStack.Count != 0)
				{
					// Example with two delegates: the entry call pushes 0; the first helper call
					// runs delegate 0 and leaves 1, the next runs delegate 1 and leaves 2, and a
					// third sees 2, not below Count, and runs construct_Original.
					int currentIndex = vtableMethodStack.Peek();
					if (currentIndex < global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.constructList.Count)
					{
						global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.construct_CoCDelegate  vtableDelegate = global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.constructList[currentIndex];
						// The top advances before the delegate is invoked, so a helper call made
						// from inside it reaches the next entry, not the same one.
						vtableMethodStack.Pop();
						vtableMethodStack.Push(currentIndex+1);
						// usedefault stops here; only construct_Original receives it, when the
						// chain ends in this helper.
						return vtableDelegate(arg0);
					}
				}

				return global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.construct_Original(arg0, usedefault);
			}

			/// <summary>
			/// The main chain of responsibility for the default caption method.
			/// </summary>
			/// <param name="instance">
			/// The instance of event handler or extended class that doesn't provide a this pointer to a static method.
			/// </param>
			/// <returns>
			/// The default name for the dialog form.
			/// </returns>
			[System.Diagnostics.DebuggerHidden()]
			public static string defaultCaption(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController instance)
			{
				// Uses the instance's own stack, so chains on different controllers keep separate
				// positions.
				System.Collections.Generic.Stack<int> vtableMethodStack = instance.__ensureVTableMethodStack("defaultCaption");
				if (vtableMethodStack != null && global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.defaultCaptionList != null && vtableMethodStack.Count != 0)
				{
					int currentIndex = vtableMethodStack.Peek();
					if (currentIndex < global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.defaultCaptionList.Count)
					{
						// Skips delegates whose registered class is neither the instance's class
						// nor one of its base classes. Example: top 0, index 0 registered for
						// another class and index 1 for this one: the loop stops at 1, runs that
						// delegate and leaves 2 on top.
						while (currentIndex < global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.defaultCaptionTypeList.Count && !(instance.GetType().Equals(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.defaultCaptionTypeList[currentIndex]) || instance.GetType().IsSubclassOf(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.defaultCaptionTypeList[currentIndex])))
						{
							currentIndex++;
						}

						// When skipping ran past the last delegate, store that end index so later
						// helper calls on this frame go straight to the original body.
						if (!(currentIndex < global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.defaultCaptionList.Count))
						{
							vtableMethodStack.Pop();
							vtableMethodStack.Push(currentIndex);
						}
						else
						{
							global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.defaultCaption_CoCDelegate  vtableDelegate = global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.defaultCaptionList[currentIndex];
							vtableMethodStack.Pop();
							vtableMethodStack.Push(currentIndex+1);
							return vtableDelegate(instance);
						}
					}
				}

				// Reached when no matching delegate remains or no frame is active.
				return instance.defaultCaption_Original();
			}
			
			/// <summary>
			/// The main chain of responsibility for the main method.
			/// </summary>
			/// <param name="instance">
			/// The instance of event handler or extended class that doesn't provide a this pointer to a static method.
			/// </param>
			/// <param name="arg0">
			/// An object representing the arguments that are specified when the caller invokes the method.
			/// </param>
	        [System.Diagnostics.DebuggerHidden()]
			public static void main(global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController instance, Args arg0)
			{
				// Same walk as construct, reading main's session stack.
				System.Collections.Generic.Stack<int> vtableMethodStack = global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.__getMainVTableMethodStack();
				if (vtableMethodStack != null && global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.mainList != null && vtableMethodStack.Count != 0)
				{
					int currentIndex = vtableMethodStack.Peek();
					if (currentIndex < global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.mainList.Count)
					{
						global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.main_CoCDelegate  vtableDelegate = global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.WELROTECAdvancedBankReconciliationControllerCoCHelper.mainList[currentIndex];
						vtableMethodStack.Pop();
						vtableMethodStack.Push(currentIndex+1);
						// main returns nothing, so the helper returns right after the delegate;
						// main_Original runs only when a helper call finds the index past the last
						// entry.
						vtableDelegate(arg0);
						return;
					}
				}

				global::Dynamics.AX.Application.WELROTECAdvancedBankReconciliationController.main_Original(arg0);
			}
		}

	}
}
