/*
 * Sends the file behind a WELROTECAccountReport record to the user: main_Original takes the record
 * from the caller's Args, asks the connector returned by WELROTECAbstractBankConnector.construct()
 * to write that report into a memory stream, and passes the stream with the record's Filename to
 * File.SendFileToUser. main routes through the nested helper's chain-of-command delegates when any
 * are registered, tracking its position with an index stack kept in session state, and otherwise
 * calls main_Original directly. Optional static pre and post handlers can replace the Args before
 * the download and see them afterwards.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dynamics.AX.Application
{
    using System.Runtime.InteropServices;
  

	/// <summary>
	/// The <c>WELROTECDownloadAccountReportFileToUser</c> class sends the file of an account report to the user.
	/// </summary>
	/// <remarks>
	/// This class is used when user wants to download an account report.
	/// </remarks>
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(global::Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	public sealed class WELROTECDownloadAccountReportFileToUser : global::Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		/// <summary>
		/// Class ID looked up once by the static constructor and returned by handle().
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_WELROTECDownloadAccountReportFileToUserId;

		/// <summary>
		/// Static pre and post handlers for main; when either is set, main_Original builds an
		/// XppPrePostArgs for them.
		/// </summary>
		public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPreEventHandler;
		public static global::Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPostEventHandler;

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __coChelperMethodStackMap;

		[System.Diagnostics.DebuggerHidden()]
		public WELROTECDownloadAccountReportFileToUser()
		{
		}

		/// <summary>
		/// Looks up the runtime class ID by name once per type load; a failure is rethrown as
		/// ApplicationException wrapping the cause.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static WELROTECDownloadAccountReportFileToUser()
		{
			try
			{
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECDownloadAccountReportFileToUser");
				__k_WELROTECDownloadAccountReportFileToUserId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("WELROTECDownloadAccountReportFileToUser");
			}
			catch (System.Exception exception)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		public override int handle()
		{
			return __k_WELROTECDownloadAccountReportFileToUserId;
		}

        /// <summary>
        /// Delegate type for main chain entries; each receives the same Args as main.
        /// </summary>
        public delegate void main_CoCDelegate(Args p0);

		/// <summary>
		/// The main method of the <c>WELROTECDownloadAccountReportFileToUser</c> class.
		/// </summary>
		/// <param name="_args">
		/// The arguments.
		/// </param>
		/// <remarks>
		/// This method sends the file of the account report record in the arguments to the user.
		/// </remarks>
        [System.Diagnostics.DebuggerHidden()]
		public static void main([global::System.Runtime.InteropServices.In()] Args _args)
		{
			// With no delegates registered, skip the stack and run main_Original directly.
			if (global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.WELROTECDownloadAccountReportFileToUserCoCHelper.mainList.Count > 0)
			{
				System.Collections.Generic.Stack<int> vtableMethodStack = __getVTableMethodStack();
				if (vtableMethodStack == null)
				{
					__setVTableMethodStack( new System.Collections.Generic.Stack<int>());
				}

				
				// Each entry call pushes a frame at index 0, so a nested main call starts the
				// chain from the first delegate again.
				__getVTableMethodStack().Push(0);

				try
				{
					WELROTECDownloadAccountReportFileToUser.WELROTECDownloadAccountReportFileToUserCoCHelper.main(null, _args);
				}
				finally
				{
					// Pop in finally to stay balanced on exceptions, and clear the session slot
					// once the outermost call ends.
					__getVTableMethodStack().Pop();
					if (__getVTableMethodStack().Count <= 0)
					{
						__setVTableMethodStack(null);
					}
				}
			}
			else
			{
				main_Original(_args);
			}
		}
		public static void main_Original([global::System.Runtime.InteropServices.InAttribute()] Args _args)
		{
			 bool  __profilerPublisherScopeEntered = false;
			// event_ stays null when no handler is registered; later uses are guarded by handler
			// checks.
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs event_ = default;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BRALERIXIsabelConnector\AxClass_WELROTECDownloadAccountReportFileToUser.xpp", "Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser::main", 9);
				__profilerPublisherScopeEntered =  global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope( "class:WELROTECDownloadAccountReportFileToUser.main", 1, "ixsalio");

				if (global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.mainPreEventHandler != null ||
					global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.mainPostEventHandler != null
				)
				{
					event_ = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
					if (global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.mainPreEventHandler != null)
					{
						event_.addArg("_args", _args);
						global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.mainPreEventHandler(event_);
						// The pre handler may replace the Args, so the record is read from
						// whatever Args it leaves.
						_args = (Args)event_.getArg("_args");
					}
				}

				// The record the caller passed; its runtime type is the base Common when no
				// specific table buffer was given.
				Microsoft.Dynamics.Ax.Xpp.Common common = _args.@record();
				WELROTECAccountReport accountReport;
				// For a table buffer the caller must pass a WELROTECAccountReport, since
				// GetMapTable's result is cast to it; otherwise an empty buffer with a null cursor
				// is used and its fields go to the connector as they are.
				if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
				{
					accountReport = (WELROTECAccountReport)common.GetMapTable();
				}
				else
				{
					accountReport = new WELROTECAccountReport();
					accountReport.SetNullCursor();
				}

				// The connector writes the report content into this in-memory stream, which is
				// then sent in one piece without touching disk.
				System.IO.MemoryStream fileStream = new System.IO.MemoryStream();
				// Fetches by the record's ReportId through whichever connector construct()
				// returns.
				WELROTECAbstractBankConnector.construct().getAccountReport(accountReport.ReportId, fileStream);
				// The user receives the stream under the name in the record's Filename field.
				File.SendFileToUser(fileStream, accountReport.Filename);

				// The post handler runs only after the file was sent without an exception.
				if (global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.mainPostEventHandler != null)
				{
					event_.setArg("_args", _args);
					event_.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.mainPostEventHandler(event_);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECDownloadAccountReportFileToUser.xpp", "Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser::main", 9);

				if ( __profilerPublisherScopeEntered) { global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope( "class:WELROTECDownloadAccountReportFileToUser.main", 1, "ixsalio"); }
			}
		}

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

		private void __removeVTableMethodStack(string method)
		{
			__coChelperMethodStackMap.Remove(method);
		}

		/// <summary>
		/// Session storage for main's index stack, keyed by this type's handle and slot 1, read and
		/// cleared by main and read by the helper.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName()]
		public static System.Collections.Generic.Stack<int> __getVTableMethodStack()
		{
			return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser).TypeHandle.Value, 1));
		}
		
		[System.Runtime.CompilerServices.SpecialName()]
		public static void __setVTableMethodStack(System.Collections.Generic.Stack<int> obj)
		{
			Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser).TypeHandle.Value, 1), obj);
		}

		/// <summary>
		/// Debugger view listing the extension objects attached to this instance.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECDownloadAccountReportFileToUser), this);
			}
		}

		/// <summary>
		/// The <c>WELROTECDownloadAccountReportFileToUserCoCHelper</c> class enables the main method of class extensions and event handler classes to participate in the Chain of Responsibility (CoR) pattern.
		/// </summary>
		public  class WELROTECDownloadAccountReportFileToUserCoCHelper
		{
			/// <summary>
			/// Delegates for main in call order; 4 is only the starting capacity.
			/// </summary>
			public static global::System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.main_CoCDelegate > mainList = new global::System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.main_CoCDelegate >(4);
			
			/// <summary>
			/// The main chain of responsibility for the main method.
			/// </summary>
			/// <param name="instance">
			/// The instance of event handler or extended class that doesn't provide a this pointer to a static method.
			/// </param>
			/// <param name="arg0">
			/// The arguments.
			/// </param>
	        [System.Diagnostics.DebuggerHidden()]
			public static void main(global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser instance, Args arg0)
			{
				// When the stack is missing or empty, or its top index is past the list end,
				// control goes to main_Original.
				System.Collections.Generic.Stack<int> vtableMethodStack = global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.__getVTableMethodStack();
				if (vtableMethodStack != null && global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.WELROTECDownloadAccountReportFileToUserCoCHelper.mainList != null && vtableMethodStack.Count != 0)
				{
					int currentIndex = vtableMethodStack.Peek();
					if (currentIndex < global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.WELROTECDownloadAccountReportFileToUserCoCHelper.mainList.Count)
					{
						global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.main_CoCDelegate  vtableDelegate = global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.WELROTECDownloadAccountReportFileToUserCoCHelper.mainList[currentIndex];
						vtableMethodStack.Pop();
						// The top advances before the delegate runs, so a helper call made from
						// inside it reaches the next entry. Example with one delegate: the entry
						// call pushes 0, the first helper call runs delegate 0 and leaves 1, and a
						// second helper call sees 1, not below Count, and runs main_Original.
						vtableMethodStack.Push(currentIndex+1);
						vtableDelegate(arg0);
						return;
					}
				}

				global::Dynamics.AX.Application.WELROTECDownloadAccountReportFileToUser.main_Original(arg0);
			}
		}
		
	}
}
