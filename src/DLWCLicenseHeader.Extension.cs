/*
 * Defines a record type for the DLWCLicenseHeader table, with string properties LicenseId,
 * TenantId and RawFileContents that read and write fields through IDs resolved by name when the
 * type initializes. Its two overridable operations, the instance method
 * shouldThrowExceptionOnZeroDelete and the static find, first check whether the nested CoCHelper
 * holds registered extension delegates. If it does, an activator invokes them one at a time, using
 * a stack of chain positions to know which delegate is next. If it does not, or once the chain is
 * used up, the matching ...Original method runs. That method calls any pre and post event handlers
 * and wraps the work in trace and telemetry scopes.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [Serializable]
    [DebuggerTypeProxy(typeof(DLWCLicenseHeader.DLWCLicenseHeaderDebuggerProxy))]
    public class DLWCLicenseHeader : Microsoft.Dynamics.Ax.Xpp.Common
    {
        /// <summary>
        /// Table ID resolved in the static constructor; the parameterless constructor passes it to
        /// the base record and __tablehandle returns it to the find query.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DLWCLicenseHeaderId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LicenseId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TenantId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RawFileContents_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LicenseIdIx_Idx_ID;

        /// <summary>
        /// Event subscribers for the Original methods; when a pair is null, the method builds no
        /// XppPrePostArgs and skips both handler calls.
        /// </summary>
        public static XppPrePostDelegate xppHandler_pre_shouldThrowExceptionOnZeroDelete;
        public static XppPrePostDelegate xppHandler_post_shouldThrowExceptionOnZeroDelete;
        public static XppPrePostDelegate xppHandler_static_pre_find;
        public static XppPrePostDelegate xppHandler_static_post_find;

        /// <summary>
        /// Per-record map from method name to a stack of chain positions, created on first use by
        /// DLWCLicenseHeader_SharedClass_DecorationOnTable and trimmed by
        /// DLWCLicenseHeader_SharedClass_ClearStack.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> xppDecorationOnTableHashtable;

        public DLWCLicenseHeader() : base(__k_DLWCLicenseHeaderId)
        {
        }

        /// <summary>
        /// Resolves the table, field and index IDs once per type load; each later Field and
        /// FieldSet call depends on these values.
        /// </summary>
        static DLWCLicenseHeader()
        {
            try
            {
                __k_DLWCLicenseHeaderId = PredefinedFunctions.Tablename2id("DLWCLicenseHeader");
                ReflectionCallHelper.InitializeXppType("DLWCLicenseHeader");
                __k_LicenseId_ID = PredefinedFunctions.Fieldname2id(__k_DLWCLicenseHeaderId, "LicenseId");
                __k_TenantId_ID = PredefinedFunctions.Fieldname2id(__k_DLWCLicenseHeaderId, "TenantId");
                __k_RawFileContents_ID = PredefinedFunctions.Fieldname2id(__k_DLWCLicenseHeaderId, "RawFileContents");
                __k_LicenseIdIx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DLWCLicenseHeaderId, "LicenseIdIx");
            }
            catch (Exception exception)
            {
                // Any lookup failure is rethrown wrapped with the runtime's exception as inner, so
                // the type fails to initialize rather than running with zero IDs.
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Lets base code build a record bound to a given table ID, or to an existing cursor as in
        /// the next constructor.
        /// </summary>
        public DLWCLicenseHeader(int tableId) : base(tableId)
        {
        }

        public DLWCLicenseHeader(ICursor cursor) : base(cursor)
        {
        }

        /// <summary>
        /// Returns a new empty record of this table type for base record code to use.
        /// </summary>
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DLWCLicenseHeader();
        }

        public string LicenseId
        {
            get
            {
                return (string)base.Field(__k_LicenseId_ID);
            }
            set
            {
                base.FieldSet(value, __k_LicenseId_ID);
            }
        }

        public string TenantId
        {
            get
            {
                return (string)base.Field(__k_TenantId_ID);
            }
            set
            {
                base.FieldSet(value, __k_TenantId_ID);
            }
        }

        public string RawFileContents
        {
            get
            {
                return (string)base.Field(__k_RawFileContents_ID);
            }
            set
            {
                base.FieldSet(value, __k_RawFileContents_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DLWCLicenseHeaderId;
        }

        /// <summary>
        /// Narrows base.orig() to this type; data() and data(_source) below follow the same
        /// pattern.
        /// </summary>
        public new DLWCLicenseHeader orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common origRecord = base.orig();
            DLWCLicenseHeader licenseHeader;
            // A plain Common instance cannot be cast, so that case yields an empty record instead
            // of an InvalidCastException.
            if (origRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                licenseHeader = (DLWCLicenseHeader)origRecord.GetMapTable();
            }
            else
            {
                licenseHeader = new DLWCLicenseHeader();
                // The fallback record has a null cursor, so callers get an empty buffer rather
                // than null.
                licenseHeader.SetNullCursor();
            }
            return licenseHeader;
        }

        public new DLWCLicenseHeader data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common dataRecord = base.data();
            DLWCLicenseHeader licenseHeader;
            if (dataRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                licenseHeader = (DLWCLicenseHeader)dataRecord.GetMapTable();
            }
            else
            {
                licenseHeader = new DLWCLicenseHeader();
                licenseHeader.SetNullCursor();
            }
            return licenseHeader;
        }

        /// <summary>
        /// Same narrowing as data(), applied to the record that base.data(_source) returns.
        /// </summary>
        public new DLWCLicenseHeader data(Microsoft.Dynamics.Ax.Xpp.Common _source)
        {
            Microsoft.Dynamics.Ax.Xpp.Common dataRecord = base.data(_source);
            DLWCLicenseHeader licenseHeader;
            if (dataRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                licenseHeader = (DLWCLicenseHeader)dataRecord.GetMapTable();
            }
            else
            {
                licenseHeader = new DLWCLicenseHeader();
                licenseHeader.SetNullCursor();
            }
            return licenseHeader;
        }

        /// <summary>
        /// Entry point for extension chaining: delegates run only when at least one is registered,
        /// otherwise the Original body runs directly.
        /// </summary>
        [DebuggerHidden]
        public override bool shouldThrowExceptionOnZeroDelete()
        {
            if (DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.shouldThrowExceptionOnZeroDeleteList.Count > 0)
            {
                Stack<int> shouldThrowExceptionOnZeroDeleteStack = this.DLWCLicenseHeader_SharedClass_DecorationOnTable("shouldThrowExceptionOnZeroDelete");
                // Each outer call pushes a fresh position 0, so nested or recursive calls on the
                // same record start the chain from its first delegate without disturbing the
                // caller's position.
                shouldThrowExceptionOnZeroDeleteStack.Push(0);
                try
                {
                    return DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.shouldThrowExceptionOnZeroDeleteActivator(this);
                }
                finally
                {
                    // The finally pops even when a delegate throws, keeping the stack balanced for
                    // the next call.
                    shouldThrowExceptionOnZeroDeleteStack.Pop();
                    if (shouldThrowExceptionOnZeroDeleteStack.Count <= 0)
                    {
                        // Once no call is in progress, the dictionary entry is removed, so the
                        // next outer call creates a new stack.
                        this.DLWCLicenseHeader_SharedClass_ClearStack("shouldThrowExceptionOnZeroDelete");
                    }
                }
            }

            return this.shouldThrowExceptionOnZeroDeleteOriginal();
        }

        /// <summary>
        /// Base behaviour: returns true unless a post handler replaces the return value.
        /// </summary>
        public bool shouldThrowExceptionOnZeroDeleteOriginal()
        {
            XppPrePostArgs xppEventArgs = null;
            bool xppTelemetryMarkedAsPublisher = false;
            bool ret;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXCore\\AxTable_DLWCLicenseHeader.xpp", "Dynamics.AX.Application.DLWCLicenseHeader::shouldThrowExceptionOnZeroDelete", 6u);
                // The publisher scope is left in the finally only if this call reports that it
                // entered it.
                xppTelemetryMarkedAsPublisher = ManagedSessionState.EnterPublisherScope("table:DLWCLicenseHeader.shouldThrowExceptionOnZeroDelete", 1, "ixsalio");
                // Handle all the Pre event handlers
                if (xppHandler_pre_shouldThrowExceptionOnZeroDelete != null || xppHandler_post_shouldThrowExceptionOnZeroDelete != null)
                {
                    // The args object is created when either handler exists, so the post section
                    // below can reuse it even if no pre handler ran.
                    xppEventArgs = new XppPrePostArgs(this);
                    if (xppHandler_pre_shouldThrowExceptionOnZeroDelete != null)
                    {
                        xppHandler_pre_shouldThrowExceptionOnZeroDelete(xppEventArgs);
                    }
                }

                ret = true;

                // Handle all the Post event handlers
                if (xppHandler_post_shouldThrowExceptionOnZeroDelete != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(ret);
                    xppHandler_post_shouldThrowExceptionOnZeroDelete(xppEventArgs);
                    // The post handler's return value, converted to bool, becomes the method's
                    // result.
                    ret = CastHelper.ToBoolean(xppEventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXCore\\AxTable_DLWCLicenseHeader.xpp", "Dynamics.AX.Application.DLWCLicenseHeader::shouldThrowExceptionOnZeroDelete", 6u);
                if (xppTelemetryMarkedAsPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWCLicenseHeader.shouldThrowExceptionOnZeroDelete", 1, "ixsalio");
                }
            }

            // Return require value
            return ret;
        }

        /// <summary>
        /// Full form behind the optional-parameter overloads; _forUpdateIsDefault true means the
        /// caller omitted _forUpdate, which is then forced to false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static DLWCLicenseHeader find([In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _forUpdateIsDefault)
        {
            if (_forUpdateIsDefault)
            {
                _forUpdate = false;
            }

            if (DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.findList.Count > 0)
            {
                try
                {
                    // The position stack lives in session state, so it is created on first use and
                    // removed again after the outermost call.
                    if (DLWCLicenseHeader.xppReturnValueStack == null)
                    {
                        DLWCLicenseHeader.xppReturnValueStack = new Stack<int>();
                    }
                    // Pushing 0 starts this call at the first registered find delegate; nested
                    // finds push their own entry.
                    DLWCLicenseHeader.xppReturnValueStack.Push(0);
                    return DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.findActivator(null, _forUpdate, _forUpdateIsDefault);
                }
                finally
                {
                    // Pops in finally so an exception from a delegate does not leave a stale
                    // position; an empty stack is reset to null.
                    DLWCLicenseHeader.xppReturnValueStack.Pop();
                    if (DLWCLicenseHeader.xppReturnValueStack.Count <= 0)
                    {
                        DLWCLicenseHeader.xppReturnValueStack = null;
                    }
                }
            }

            // With no delegates registered, no session stack is touched.
            return findOriginal(_forUpdate, _forUpdateIsDefault);
        }

        /// <summary>
        /// find() becomes find(false, true), which reads without update locking.
        /// </summary>
        [DebuggerHidden]
        public static DLWCLicenseHeader find()
        {
            return find(false, true);
        }

        /// <summary>
        /// Passes false for _forUpdateIsDefault, so the given _forUpdate is kept.
        /// </summary>
        [DebuggerHidden]
        public static DLWCLicenseHeader find([In] bool _forUpdate)
        {
            return find(_forUpdate, false);
        }

        /// <summary>
        /// Runs the query and the pre and post event handlers; static, so the args carry a null
        /// instance.
        /// </summary>
        public static DLWCLicenseHeader findOriginal([In] bool _forUpdate, [In] [DefaultParameterValue(true)] bool _forUpdateIsDefault)
        {
            XppPrePostArgs xppEventArgs = null;
            bool xppTelemetryMarkedAsPublisher = false;
            DLWCLicenseHeader ret;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXCore\\AxTable_DLWCLicenseHeader.xpp", "Dynamics.AX.Application.DLWCLicenseHeader::find", 14u);
                xppTelemetryMarkedAsPublisher = ManagedSessionState.EnterPublisherScope("table:DLWCLicenseHeader.find", 1, "ixsalio");
                // Handle all the Pre event handlers
                if (xppHandler_static_pre_find != null || xppHandler_static_post_find != null)
                {
                    xppEventArgs = new XppPrePostArgs(null);
                    if (xppHandler_static_pre_find != null)
                    {
                        xppEventArgs.addArg("_forUpdate", _forUpdate);
                        xppHandler_static_pre_find(xppEventArgs);
                        // A pre handler may change _forUpdate through the args, and the query uses
                        // the changed value.
                        _forUpdate = CastHelper.ToBoolean(xppEventArgs.getArg("_forUpdate"));
                    }
                }

                // The query has no filter and takes the first record only, so it returns one
                // arbitrary row of the table, or an empty buffer when there is none.
                DLWCLicenseHeader licenseHeader = new DLWCLicenseHeader();
                licenseHeader.selectForUpdate(_forUpdate);
                licenseHeader.Find(licenseHeader.__tablehandle());
                licenseHeader.FirstOnly();
                licenseHeader.EndFind();
                ret = licenseHeader;

                // Handle all the Post event handlers
                if (xppHandler_static_post_find != null)
                {
                    // The args are refreshed with the possibly changed _forUpdate before the post
                    // handler sees them.
                    xppEventArgs.setArg("_forUpdate", _forUpdate);
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(ret);
                    xppHandler_static_post_find(xppEventArgs);
                    // If the post handler returns null or a plain Common, the result becomes an
                    // empty record with a null cursor instead of the queried one.
                    Microsoft.Dynamics.Ax.Xpp.Common returnedRecord = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue()) as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (returnedRecord != null && returnedRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        ret = (DLWCLicenseHeader)returnedRecord.GetMapTable();
                    }
                    else
                    {
                        ret = new DLWCLicenseHeader();
                        ret.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXCore\\AxTable_DLWCLicenseHeader.xpp", "Dynamics.AX.Application.DLWCLicenseHeader::find", 14u);
                if (xppTelemetryMarkedAsPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("table:DLWCLicenseHeader.find", 1, "ixsalio");
                }
            }

            // Return require value
            return ret;
        }

        /// <summary>
        /// Returns the existing stack for funcName or creates and registers an empty one, so each
        /// method name has exactly one stack per record.
        /// </summary>
        private Stack<int> DLWCLicenseHeader_SharedClass_DecorationOnTable(String funcName)
        {
            if (this.xppDecorationOnTableHashtable == null)
            {
                this.xppDecorationOnTableHashtable = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.xppDecorationOnTableHashtable.TryGetValue(funcName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.xppDecorationOnTableHashtable.Add(funcName, stack);
            return stack;
        }

        /// <summary>
        /// Called only after DLWCLicenseHeader_SharedClass_DecorationOnTable has created the
        /// dictionary, so the dictionary is not null here.
        /// </summary>
        private void DLWCLicenseHeader_SharedClass_ClearStack(String funcName)
        {
            this.xppDecorationOnTableHashtable.Remove(funcName);
        }

        /// <summary>
        /// Session-scoped store for find's position stack, keyed by this type's handle and slot 1,
        /// so separate sessions do not share chain positions.
        /// </summary>
        public static Stack<int> xppReturnValueStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseHeader).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DLWCLicenseHeader).TypeHandle.Value, 1), value);
            }
        }

        /// <summary>
        /// Exposes extension class state to the debugger, merged into this record's view.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DLWCLicenseHeader), this);
            }
        }

        /// <summary>
        /// Holds the registered delegates and walks them: each activator reads the top stack value
        /// as the next index, advances it, and calls that delegate.
        /// </summary>
        public class DLWCLicenseHeaderCoCHelper
        {
            /// <summary>
            /// Index i of shouldThrowExceptionOnZeroDeleteTypeList gives the record type that
            /// delegate i applies to; the activator reads both lists by the same index.
            /// </summary>
            public static List<DLWCLicenseHeader.shouldThrowExceptionOnZeroDeleteDelegate> shouldThrowExceptionOnZeroDeleteList = new List<DLWCLicenseHeader.shouldThrowExceptionOnZeroDeleteDelegate>(4);
            public static List<Type> shouldThrowExceptionOnZeroDeleteTypeList = new List<Type>(4);
            public static List<DLWCLicenseHeader.findDelegate> findList = new List<DLWCLicenseHeader.findDelegate>(4);

            /// <summary>
            /// A delegate that calls this activator again while the same stack entry is on top
            /// receives the next matching delegate; once the index passes the last one, the
            /// Original method runs.
            /// </summary>
            [DebuggerHidden]
            public static bool shouldThrowExceptionOnZeroDeleteActivator(DLWCLicenseHeader _instance)
            {
                Stack<int> shouldThrowExceptionOnZeroDeleteStack = _instance.DLWCLicenseHeader_SharedClass_DecorationOnTable("shouldThrowExceptionOnZeroDelete");
                Stack<int> @_stack = shouldThrowExceptionOnZeroDeleteStack;
                if (shouldThrowExceptionOnZeroDeleteStack != null && DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.shouldThrowExceptionOnZeroDeleteList != null && @_stack.Count != 0)
                {
                    int @_count;
                    if ((@_count = @_stack.Peek()) < DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.shouldThrowExceptionOnZeroDeleteList.Count)
                    {
                        // Skips delegates whose registered type is neither the record's type nor
                        // one of its base types. Example: types [X, DLWCLicenseHeader] with a
                        // DLWCLicenseHeader record and position 0 moves to index 1, which matches.
                        while (@_count < DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.shouldThrowExceptionOnZeroDeleteTypeList.Count && (!_instance.GetType().Equals(DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.shouldThrowExceptionOnZeroDeleteTypeList[@_count]) && !_instance.GetType().IsSubclassOf(DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.shouldThrowExceptionOnZeroDeleteTypeList[@_count])))
                        {
                            @_count++;
                        }
                        // No matching delegate remains, so the position is stored as is and
                        // control falls through to the Original method.
                        if (@_count >= DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.shouldThrowExceptionOnZeroDeleteList.Count)
                        {
                            @_stack.Pop();
                            @_stack.Push(@_count);
                        }
                        else
                        {
                            DLWCLicenseHeader.shouldThrowExceptionOnZeroDeleteDelegate shouldThrowExceptionOnZeroDeleteDelegate = DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.shouldThrowExceptionOnZeroDeleteList[@_count];
                            DLWCLicenseHeader obj_arg = _instance;
                            Stack<int> @_stack3 = @_stack;
                            @_stack3.Pop();
                            // The stored position points past the delegate about to run, so a
                            // re-entry continues with the following one; in the example the stack
                            // then holds 2.
                            @_stack3.Push(@_count + 1);
                            return shouldThrowExceptionOnZeroDeleteDelegate(obj_arg);
                        }
                    }
                }
                // Also reached when the stack is empty or the index is already past the list.
                return _instance.shouldThrowExceptionOnZeroDeleteOriginal();
            }

            /// <summary>
            /// Unlike the instance activator, this one does not filter by type: delegate i is taken
            /// directly at position i.
            /// </summary>
            [DebuggerHidden]
            public static DLWCLicenseHeader findActivator(DLWCLicenseHeader _instance, bool arg0, bool _forUpdateIsDefault)
            {
                Stack<int> xppReturnValueStack = DLWCLicenseHeader.xppReturnValueStack;
                Stack<int> @_stack = xppReturnValueStack;
                if (xppReturnValueStack != null && DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.findList != null && @_stack.Count != 0)
                {
                    int @_count;
                    // Example: with two delegates and position 0, delegate 0 runs with the stack
                    // at 1; a re-entry runs delegate 1 with the stack at 2; a third re-entry calls
                    // findOriginal.
                    if ((@_count = @_stack.Peek()) < DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.findList.Count)
                    {
                        DLWCLicenseHeader.findDelegate findDelegate = DLWCLicenseHeader.DLWCLicenseHeaderCoCHelper.findList[@_count];
                        bool obj_arg = arg0;
                        Stack<int> @_stack2 = @_stack;
                        @_stack2.Pop();
                        @_stack2.Push(@_count + 1);
                        return findDelegate(obj_arg);
                    }
                }
                // _forUpdateIsDefault reaches findOriginal only here, because findDelegate takes
                // _forUpdate alone.
                return DLWCLicenseHeader.findOriginal(arg0, _forUpdateIsDefault);
            }
        }

        /// <summary>
        /// Debugger view that reads and writes the three fields by name through the record rather
        /// than by cached ID.
        /// </summary>
        public class DLWCLicenseHeaderDebuggerProxy
        {
            private DLWCLicenseHeader debuggedObject;

            public DLWCLicenseHeaderDebuggerProxy(DLWCLicenseHeader debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string LicenseId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("LicenseId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("LicenseId", value);
                }
            }

            public string TenantId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("TenantId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("TenantId", value);
                }
            }

            public string RawFileContents
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("RawFileContents");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("RawFileContents", value);
                }
            }

            /// <summary>
            /// Each access builds a new wrapper over the record's system fields; Extension_Fields
            /// does the same for extension fields.
            /// </summary>
            public object Base_Fields
            {
                get
                {
                    TableSystemFields systemFields = new TableSystemFields(debuggedObject);
                    return systemFields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields extensionFields = new TableExtensionFields(debuggedObject);
                    return extensionFields;
                }
            }
        }

        /// <summary>
        /// Signature of a registered find extension; it gets only _forUpdate, not
        /// _forUpdateIsDefault.
        /// </summary>
        public delegate DLWCLicenseHeader findDelegate(bool _forUpdate);

        /// <summary>
        /// Signature of a registered shouldThrowExceptionOnZeroDelete extension; it gets the record
        /// the call was made on.
        /// </summary>
        public delegate bool shouldThrowExceptionOnZeroDeleteDelegate(DLWCLicenseHeader _instance);
    }
}
