/*
 * Decides whether a package code is licensed by mapping the days left before its expiry date onto
 * license states. The expiry date is cached per package in the global object cache under one fixed
 * scope. The public methods flushCache, isLicensed and check first pass control through any
 * delegates registered in the nested helper. Each call pushes a start index onto a per-session
 * stack, and the helper's next methods step along that index until the matching Core method runs.
 * The Core methods raise pre and post events through the static handler fields and write enter and
 * exit trace events. Because expiresOn reads the cache before the package record, flushCache must
 * run after an expiry date changes, or the old date keeps being returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.Ax.Xpp.Conversion;
using Microsoft.Dynamics.Ax.Xpp.Metadata;
using Microsoft.Dynamics.Ax.Xpp.Reflection;
using Microsoft.Dynamics.Ax.Xpp.Serialization;
using Microsoft.Dynamics.Ax.Xpp.Serialization.Net;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Dynamics.AX.Application.ExtensibleEnumValues;

namespace Dynamics.AX.Application
{
	[CompilerTypeAttribute(CompilerElementType.Class)]
	public sealed class DLWCLicenseChecker : XppObjectBase
	{
		/// <summary>
		/// Set once in the static constructor from the runtime's id for this class name, and
		/// returned by handle().
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public readonly static int __k_DLWCLicenseCheckerId;

		/// <summary>
		/// When either flushCache handler is set, flushCacheCore builds an argument object; the pre
		/// handler runs before the cache is cleared and the post handler after.
		/// </summary>
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate flushCachePreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate flushCachePostHandler;

		/// <summary>
		/// The isLicensed pre handler can replace the package code before the state is read, and
		/// the post handler can replace the returned boolean.
		/// </summary>
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate isLicensedPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate isLicensedPostHandler;

		/// <summary>
		/// The check pre handler can replace the package code; the post handler sees the final code
		/// but only runs if no error was thrown.
		/// </summary>
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate checkPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate checkPostHandler;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;

		/// <summary>
		/// Scope name for every find, insert and clear on the global object cache, so flushCache
		/// drops exactly the entries that expiresOn stored.
		/// </summary>
		private static string __k_cacheScope;
		
		[DebuggerHidden]
		public DLWCLicenseChecker()
			: base()
		{
		}
		
		/// <summary>
		/// Any failure while registering the type, resolving its id or setting constants is wrapped
		/// in an ApplicationException, so the type cannot be used at all.
		/// </summary>
		static DLWCLicenseChecker()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("DLWCLicenseChecker");
				__k_DLWCLicenseCheckerId = PredefinedFunctions.ClassName2Id("DLWCLicenseChecker");
				__InitConstantFields();
			}
			catch (Exception duex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", duex);
			}
		}

		private static string cacheScope
		{
			get
			{
				return __k_cacheScope;
			}
		}
		
		[DebuggerHidden]
		private static void __InitConstantFields()
		{
			__k_cacheScope = "DLWCLicenseChecker";
		}
		
		/// <summary>
		/// Only sets the session flag; it is called at the start of every Core method and every
		/// session stack accessor.
		/// </summary>
		private static void __InitStaticFields()
		{
			if (!__k_staticFieldsInitialized)
			{
				__k_staticFieldsInitialized = true;
			}
		}

		/// <summary>
		/// Kept in session slot 1 under this type's key, so each session has its own flag; slots 2
		/// to 4 hold the call stacks.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		protected static bool __k_staticFieldsInitialized
		{
			get
			{
				return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseChecker).TypeHandle.Value, 1)));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseChecker).TypeHandle.Value, 1), value);
			}
		}

		public override int handle()
		{
			return __k_DLWCLicenseCheckerId;
		}
		
		/// <summary>
		/// With delegates registered, a 0 is pushed as the start index and nextFlushCache walks the
		/// chain; with two delegates, the first runs and the index becomes 1, the second runs and
		/// it becomes 2, and the next call finds 2 not below 2 and runs flushCacheCore. The finally
		/// pops this call's frame and clears the stack when it is empty, so a nested call gets its
		/// own frame.
		/// </summary>
		[DebuggerHidden]
		public static void flushCache()
		{
			if (DLWCLicenseChecker.DLWCLicenseCheckerCoCHelper.flushCacheList.Count > 0)
			{
			try
			{
				if (getFlushCacheCallStack() == null)
				{
					setFlushCacheCallStack(new Stack<int>());
				}
				getFlushCacheCallStack().Push(0);
				DLWCLicenseCheckerCoCHelper.nextFlushCache(null);
			}
			finally
			{
				getFlushCacheCallStack().Pop();
				if (getFlushCacheCallStack().Count <= 0)
				{
				setFlushCacheCallStack(null);
				}
			}

				// Returning here stops flushCacheCore from running a second time, since the end of
				// the chain already ran it.
				return;
			}
			flushCacheCore();
		}
		
		public static void flushCacheCore()
		{
			bool ba = false;

			__InitStaticFields();
			XppPrePostArgs by = default (XppPrePostArgs);

			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::flushCache", 8);
				// The scope is left in the finally only when it was entered, as recorded in ba.
				ba = ManagedSessionState.EnterPublisherScope("class:DLWCLicenseChecker.flushCache", 1, "ixsalio");
				if (flushCachePreHandler != null || flushCachePostHandler != null)
				{
					by = new XppPrePostArgs(null);
					if (flushCachePreHandler != null)
					{
						flushCachePreHandler(by);
					}
				}

				SysGlobalObjectCache elementTypeClassCache;
				elementTypeClassCache = ((ClassFactory)GetClassFactoryVar()).globalObjectCache();
				// Dropping the whole scope forces the next expiresOn for every package to reread
				// its package record.
				elementTypeClassCache.clear(cacheScope);
				// The argument object exists here because the block above creates it whenever
				// either handler is set.
				if (flushCachePostHandler != null)
				{
					by.setCalledWhen(XppEventHandlerCalledWhen.Post);
					flushCachePostHandler(by);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::flushCache", 8);
				if (ba)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWCLicenseChecker.flushCache", 1, "ixsalio");
				}
			}
		}
		
		/// <summary>
		/// When _setDateFromToday is true, the _date argument is ignored and replaced by today's
		/// date in the user's preferred time zone. A null expiry date means the package has no
		/// record, giving NotLicensed; otherwise evaluate decides.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		private static DLWCLicenseStates state(
			[In] string _packageCode, 
			[In] Date _date, 
			[In][DefaultParameterValue(true)] bool _setDateFromToday
		)
		{
			__InitStaticFields();

			DLWCLicenseStates by;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::state", 19);
				if (_setDateFromToday)
				{
					_date = DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone());
				}

				Date expiresOn = DLWCLicenseChecker.expiresOn(_packageCode);
				_packageCode = EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode");
				if (EqualHelper.Equal(expiresOn, Global.dateNull()))
				{
					by = DLWCLicenseStates_Values.NotLicensed;
				}
				else
				{
					by = DLWCLicenseChecker.evaluate(expiresOn, _date);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::state", 19);
			}

			return by;
		}
		
		/// <summary>
		/// Evaluates against today's date.
		/// </summary>
		[DebuggerHidden]
		private static DLWCLicenseStates state([In] string _packageCode)
		{
			Date _date_Parm = default (Date);
			return state(
				_packageCode, 
				_date_Parm, 
				true);
		}
		
		/// <summary>
		/// Evaluates against the given date exactly as passed.
		/// </summary>
		[DebuggerHidden]
		private static DLWCLicenseStates state([In] string _packageCode, [In] Date _date)
		{
			return state(
				_packageCode, 
				_date, 
				false);
		}
		
		/// <summary>
		/// The cache key is a one-element container holding the packed package code as passed,
		/// while the record lookup uses the code truncated to the field length. On a miss the date
		/// is read from the package record and stored. A missing package stores a null date too, so
		/// it is not looked up again until flushCache runs.
		/// </summary>
		private static Date expiresOn([In] string _packageCode)
		{
			__InitStaticFields();

			Date by;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::expiresOn", 35);
				SysGlobalObjectCache _cache = ((ClassFactory)GetClassFactoryVar()).globalObjectCache();
				string _key = _packageCode;
				object[] _key_Parm;
				object[] _key_Parm1 = new object[1];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_key), 0, _key_Parm1);
				_key_Parm = _key_Parm1;
				object[] value = _cache.find(cacheScope, _key_Parm);
				_packageCode = EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode");
				// An empty container means nothing is cached; a cached value is a container whose
				// first element is the date.
				if (! EqualHelper.Equal(value, ContainerHelper.connull))
				{
					by = CastHelper.ObjectToDate(PredefinedFunctions.qpeek(value, 1));
				}
				else
				{
					DLWCLicensePackage package = DLWCLicensePackage.find(_packageCode);
					Date expiresOn = ! TrueFalseHelper.TrueFalse(package) ? Global.dateNull() : package.ExpiresOn;
					SysGlobalObjectCache _cache_1 = _cache;
					string _cacheScope = cacheScope;
					object[] _key_1 = _key_Parm;
					object[] _value = new object[1];
					PredefinedFunctions.AddToContainer(expiresOn, 0, _value);
					_cache_1.insert(_cacheScope, _key_1, _value);
					by = expiresOn;
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::expiresOn", 35);
			}

			return by;
		}
		
		/// <summary>
		/// Subtracting the dates gives the days left until expiry, negative once the date has
		/// passed. If the grace period were 7 days, 3 days past gives -3 and GracePeriod, while 8
		/// days past gives -8, below -7, and Expired. Exactly -7 stays GracePeriod. An expiry of
		/// today gives 0 and ExpiresSoon, as does a difference equal to the warning days; one day
		/// more is Valid.
		/// </summary>
		private static DLWCLicenseStates evaluate(
			[In] Date _expiresOn, 
			[In] Date _date)
		{
			__InitStaticFields();

			DLWCLicenseStates by;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::evaluate", 57);
				int difference = MinusHelper.Minus(_expiresOn, _date);
				if (difference < UnaryMinusHelper.UnaryMinus(DLWCConstants.GracePeriodDays))
				{
					by = DLWCLicenseStates_Values.Expired;
				}
				else if (difference < 0)
				{
					by = DLWCLicenseStates_Values.GracePeriod;
				}
				else if (!(difference > DLWCConstants.DaysBeforeWarning))
				{
					by = DLWCLicenseStates_Values.ExpiresSoon;
				}
				else
				{
					by = DLWCLicenseStates_Values.Valid;
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::evaluate", 57);
			}

			return by;
		}
		
		/// <summary>
		/// Uses the same chain and stack handling as flushCache, but returns the result produced by
		/// the chain.
		/// </summary>
		[DebuggerHidden]
		public static bool isLicensed([In] string _packageCode)
		{
			if (DLWCLicenseChecker.DLWCLicenseCheckerCoCHelper.isLicensedList.Count > 0)
			{
			try
			{
				if (getIsLicensedCallStack() == null)
				{
					setIsLicensedCallStack(new Stack<int>());
				}
				getIsLicensedCallStack().Push(0);
				return DLWCLicenseCheckerCoCHelper.nextIsLicensed(null, _packageCode);
			}
			finally
			{
				getIsLicensedCallStack().Pop();
				if (getIsLicensedCallStack().Count <= 0)
				{
				setIsLicensedCallStack(null);
				}
			}
			}
			return isLicensedCore(_packageCode);
		}
		
		/// <summary>
		/// Returns true for Valid, ExpiresSoon and GracePeriod, and false for NotLicensed and
		/// Expired, unless the post handler replaces the result.
		/// </summary>
		public static bool isLicensedCore([In] string _packageCode)
		{
			XppPrePostArgs by = default (XppPrePostArgs);
			bool ba = false;

			__InitStaticFields();
			bool bb;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::isLicensed", 65);
				ba = ManagedSessionState.EnterPublisherScope("class:DLWCLicenseChecker.isLicensed", 1, "ixsalio");
				if (isLicensedPreHandler != null || isLicensedPostHandler != null)
				{
					by = new XppPrePostArgs(null);
					if (isLicensedPreHandler != null)
					{
						by.addArg("_packageCode", EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode"));
						isLicensedPreHandler(by);
						// The pre handler's code, which may differ from the caller's, is the one
						// whose state is checked.
						_packageCode = CastHelper.ObjectToString(by.getArg("_packageCode"));
					}
				}

				DLWCLicenseStates state = DLWCLicenseChecker.state(_packageCode);
				_packageCode = EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode");

				bb = EqualHelper.Equal(state, DLWCLicenseStates_Values.Valid)
						|| EqualHelper.Equal(state, DLWCLicenseStates_Values.ExpiresSoon)
						|| EqualHelper.Equal(state, DLWCLicenseStates_Values.GracePeriod);
				if (isLicensedPostHandler != null)
				{
					by.setArg("_packageCode", _packageCode);
					by.setCalledWhen(XppEventHandlerCalledWhen.Post);
					by.setReturnValue(bb);
					isLicensedPostHandler(by);
					// The post handler receives the computed result as its return value and may
					// change it before it is returned.
					bb = CastHelper.ToBoolean(by.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::isLicensed", 65);
				if (ba)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWCLicenseChecker.isLicensed", 1, "ixsalio");
				}
			}

			return bb;
		}
		
		/// <summary>
		/// Uses the same chain and stack handling as flushCache; the return stops checkCore from
		/// running twice.
		/// </summary>
		[DebuggerHidden]
		public static void check([In] string _packageCode)
		{
			if (DLWCLicenseChecker.DLWCLicenseCheckerCoCHelper.checkList.Count > 0)
			{
			try
			{
				if (getCheckCallStack() == null)
				{
					setCheckCallStack(new Stack<int>());
				}
				getCheckCallStack().Push(0);
				DLWCLicenseCheckerCoCHelper.nextCheck(null, _packageCode);
			}
			finally
			{
				getCheckCallStack().Pop();
				if (getCheckCallStack().Count <= 0)
				{
				setCheckCallStack(null);
				}
			}

				return;
			}
			checkCore(_packageCode);
		}
		
		/// <summary>
		/// NotLicensed and Expired throw errors and stop processing; GracePeriod posts a warning
		/// and ExpiresSoon posts an info message, and both continue. Valid posts nothing.
		/// </summary>
		public static void checkCore([In] string _packageCode)
		{
			XppPrePostArgs by = default (XppPrePostArgs);
			bool ba = false;

			__InitStaticFields();
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::check", 85);
				ba = ManagedSessionState.EnterPublisherScope("class:DLWCLicenseChecker.check", 1, "ixsalio");
				if (checkPreHandler != null || checkPostHandler != null)
				{
					by = new XppPrePostArgs(null);
					if (checkPreHandler != null)
					{
						by.addArg("_packageCode", EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode"));
						checkPreHandler(by);
						_packageCode = CastHelper.ObjectToString(by.getArg("_packageCode"));
					}
				}

				DLWCLicenseStates state = DLWCLicenseChecker.state(_packageCode);
				// Read after state has already cached the date, so this call is normally served
				// from the cache.
				Date expiresOn = DLWCLicenseChecker.expiresOn(_packageCode);
				_packageCode = EdtHelper.GetEdtStringTruncated(_packageCode, "DLWCPackageCode");

				if (EqualHelper.Equal(state, DLWCLicenseStates_Values.NotLicensed))
				{
					// A throw skips the post handler, but the finally still writes the exit trace
					// and leaves the publisher scope.
					throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWC", "NotLicensedError"), _packageCode)));
				}
				else if (EqualHelper.Equal(state, DLWCLicenseStates_Values.Expired))
				{
					throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWC", "ExpiredLicenseError"), _packageCode, expiresOn)));
				}
				else if (EqualHelper.Equal(state, DLWCLicenseStates_Values.GracePeriod))
				{
					Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWC", "GracePeriodLicenseWarning"), _packageCode, expiresOn));
				}
				else if (EqualHelper.Equal(state, DLWCLicenseStates_Values.ExpiresSoon))
				{
					Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWC", "ExpiresSoonLicenseInfo"), _packageCode, expiresOn));
				}

				if (checkPostHandler != null)
				{
					by.setArg("_packageCode", _packageCode);
					by.setCalledWhen(XppEventHandlerCalledWhen.Post);
					checkPostHandler(by);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWCore\\AxClass_DLWCLicenseChecker.xpp", "Dynamics.AX.Application.DLWCLicenseChecker::check", 85);
				if (ba)
				{
					ManagedSessionState.LeavePublisherScope("class:DLWCLicenseChecker.check", 1, "ixsalio");
				}
			}
		}
		
		
		/// <summary>
		/// Creates the dictionary on first use and one stack per method name; asking again for the
		/// same name returns the same stack.
		/// </summary>
		private Stack<int> getCallStack(string _methodName)
		{
			if (this.callStacks == null)
			{
				this.callStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> result;
			if (this.callStacks.TryGetValue(_methodName, out result))
			{
				return result;
			}
			result = new Stack<int>();
			this.callStacks.Add(_methodName, result);
			return result;
		}
		
		/// <summary>
		/// Relies on getCallStack having run first, since that is where the dictionary is created.
		/// </summary>
		private void removeCallStack(string _methodName)
		{
			this.callStacks.Remove(_methodName);
		}
		
		/// <summary>
		/// Session slot 2 holds the flushCache chain stack; it is null whenever no flushCache chain
		/// is running in the session.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getFlushCacheCallStack()
		{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseChecker).TypeHandle.Value, 2));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static void setFlushCacheCallStack(Stack<int> value)
		{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseChecker).TypeHandle.Value, 2), value);
		}
		
		/// <summary>
		/// Session slot 3 holds the isLicensed chain stack, reset to null when the outermost call
		/// ends.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getIsLicensedCallStack()
		{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseChecker).TypeHandle.Value, 3));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static void setIsLicensedCallStack(Stack<int> value)
		{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseChecker).TypeHandle.Value, 3), value);
		}
		
		/// <summary>
		/// Session slot 4 holds the check chain stack, reset to null when the outermost call ends.
		/// </summary>
		[System.Runtime.CompilerServices.SpecialName]
		public static Stack<int> getCheckCallStack()
		{
			__InitStaticFields();
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseChecker).TypeHandle.Value, 4));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static void setCheckCallStack(Stack<int> value)
		{
			__InitStaticFields();
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseChecker).TypeHandle.Value, 4), value);
		}
		
		/// <summary>
		/// Shows extension data attached to this instance in the debugger.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWCLicenseChecker), this);
			}
		}
		
		/// <summary>
		/// Holds the registered delegates for each public method in static lists shared by all
		/// sessions; the capacity of 4 is only an initial size.
		/// </summary>
		public class DLWCLicenseCheckerCoCHelper
		{
			public static List<DLWCLicenseChecker.FlushCacheDelegate> flushCacheList = new List<DLWCLicenseChecker.FlushCacheDelegate>(4);

			public static List<DLWCLicenseChecker.IsLicensedDelegate> isLicensedList = new List<DLWCLicenseChecker.IsLicensedDelegate>(4);

			public static List<DLWCLicenseChecker.CheckDelegate> checkList = new List<DLWCLicenseChecker.CheckDelegate>(4);
			
			/// <summary>
			/// The top index is advanced before the delegate runs, so that delegate's own call back
			/// into nextFlushCache reaches the following entry. Once the index reaches the list
			/// length, or when no stack exists because flushCache is not running, flushCacheCore
			/// runs directly.
			/// </summary>
			[DebuggerHidden]
			public static void nextFlushCache(DLWCLicenseChecker instance)
			{
				Stack<int> localStack = DLWCLicenseChecker.getFlushCacheCallStack();
				var localStackCnt = localStack;
				if (localStack != null && flushCacheList != null && localStackCnt.Count > 0)
				{
					int callIndex;
					if ((callIndex = localStackCnt.Peek()) < flushCacheList.Count)
					{
						DLWCLicenseChecker.FlushCacheDelegate next = flushCacheList[callIndex];
						localStackCnt.Pop();
						localStackCnt.Push(callIndex + 1);
						next();
						return;
					}
				}

				DLWCLicenseChecker.flushCacheCore();
			}
			
			/// <summary>
			/// Works like nextFlushCache but passes the package code along and returns the
			/// delegate's or isLicensedCore's result.
			/// </summary>
			[DebuggerHidden]
			public static bool nextIsLicensed(DLWCLicenseChecker instance, string arg0)
			{
				Stack<int> localStack = DLWCLicenseChecker.getIsLicensedCallStack();
				var localStackCnt = localStack;
				if (localStack != null && isLicensedList != null && localStackCnt.Count > 0)
				{
					int callIndex;
					if ((callIndex = localStackCnt.Peek()) < isLicensedList.Count)
					{
						DLWCLicenseChecker.IsLicensedDelegate next = isLicensedList[callIndex];
						string param_arg0 = arg0;
						localStackCnt.Pop();
						localStackCnt.Push(callIndex + 1);
						return next(param_arg0);
					}
				}

				return DLWCLicenseChecker.isLicensedCore(arg0);
			}
			
			/// <summary>
			/// Works like nextFlushCache but passes the package code to each delegate and finally
			/// to checkCore.
			/// </summary>
			[DebuggerHidden]
			public static void nextCheck(DLWCLicenseChecker instance, string arg0)
			{
				Stack<int> localStack = DLWCLicenseChecker.getCheckCallStack();
				var localStackCnt = localStack;
				if (localStack != null && checkList != null && localStackCnt.Count > 0)
				{
					int callIndex;
					if ((callIndex = localStackCnt.Peek()) < checkList.Count)
					{
						DLWCLicenseChecker.CheckDelegate next = checkList[callIndex];
						string param_arg0 = arg0;
						localStackCnt.Pop();
						localStackCnt.Push(callIndex + 1);
						next(param_arg0);
						return;
					}
				}

				DLWCLicenseChecker.checkCore(arg0);
			}
		}

		/// <summary>
		/// Signatures match check, flushCache and isLicensed so that registered delegates can stand
		/// in the chain for them.
		/// </summary>
		public delegate void CheckDelegate(string p0);

		public delegate void FlushCacheDelegate();

		public delegate bool IsLicensedDelegate(string p0);
	}
}
