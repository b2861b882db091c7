namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    /// <summary>
    /// The record buffer for the table: it derives from Common, so all field storage, querying and
    /// update behaviour comes from the base class, while this class adds typed access by cached
    /// field ID. The debugger attribute makes debuggers show the nested proxy view, with one entry
    /// per table field, instead of the raw members of this class.
    /// </summary>
    [System.Serializable]
    [System.Diagnostics.DebuggerTypeProxy(typeof(WELROTECAccountReport.WELROTECAccountReportDebuggerProxy))]
    public class WELROTECAccountReport : Microsoft.Dynamics.Ax.Xpp.Common
    {
        /// <summary>
        /// SourceFile is passed to every trace enter and exit call so the events name the same
        /// source path, and Publisher is passed to every EnterPublisherScope and
        /// LeavePublisherScope call so each scope is entered and left under the same publisher
        /// value.
        /// </summary>
        private const string SourceFile = "xppSource://Source/BRALERIXIsabelConnector\\AxTable_WELROTECAccountReport.xpp";
        private const string Publisher = "ixsalio";

        /// <summary>
        /// The numeric IDs below are assigned only in the static constructor and then never change;
        /// the property getters and setters, the lookups and the debugger all depend on them, so a
        /// renamed table field must also be renamed in the Fieldname2id call that fills its ID.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAccountReportId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ReportId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_BankAccount_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Currency_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Consolidated_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Filename_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FileFormat_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ReportCreatedDateTime_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ReportProcessedDateTime_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Processed_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_HasError_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Info_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Sequence_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ReportIdIdx_Idx_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SequenceProcessedConsolidatedFileFormatIdx_Idx_ID;

        /// <summary>
        /// Static pre and post handlers, shared by every buffer of this type in the process; a null
        /// field means no handler. Each _orig body creates its XppPrePostArgs object only when its
        /// pre or post field is non-null, so with no handlers attached the bodies allocate no
        /// argument object.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preInitValue;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postInitValue;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preGetNewSequence;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postGetNewSequence;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preFind;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postFind;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preFindRecId;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postFindRecId;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preSetStatus;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postSetStatus;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preSetConsolidatedStatus;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postSetConsolidatedStatus;

        /// <summary>
        /// Per-instance map from method name to a stack of delegate indexes, used only by the
        /// instance methods initValue, setStatus and setConsolidatedStatus. It is created lazily by
        /// __coc_GetStacks, and an entry is removed once its stack is empty, so a buffer that has
        /// no dispatch in progress holds no entries.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocCallStacks;

        /// <summary>
        /// Binds the new buffer to this table by passing the table ID resolved in the static
        /// constructor to the base class.
        /// </summary>
        public WELROTECAccountReport() : base(__k_WELROTECAccountReportId)
        {
        }

        /// <summary>
        /// Runs once per application domain, before any member of the type is used. Any exception
        /// while resolving names is wrapped in an ApplicationException; because it escapes a static
        /// constructor, later uses of the type then fail with TypeInitializationException instead
        /// of running with unset IDs.
        /// </summary>
        static WELROTECAccountReport()
        {
            try
            {
                // The table ID has to be resolved before the field and index lookups below,
                // because each Fieldname2id and Indexname2id call takes it as its first argument;
                // the InitializeXppType call sits between the table lookup and the field lookups.
                __k_WELROTECAccountReportId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("WELROTECAccountReport");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("WELROTECAccountReport");
                __k_ReportId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "ReportId");
                __k_BankAccount_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "BankAccount");
                __k_Currency_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "Currency");
                __k_Consolidated_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "Consolidated");
                __k_Filename_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "Filename");
                __k_FileFormat_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "FileFormat");
                __k_ReportCreatedDateTime_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "ReportCreatedDateTime");
                __k_ReportProcessedDateTime_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "ReportProcessedDateTime");
                __k_Processed_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "Processed");
                __k_HasError_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "HasError");
                __k_Info_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "Info");
                __k_Sequence_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_WELROTECAccountReportId, "Sequence");
                __k_ReportIdIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_WELROTECAccountReportId, "ReportIdIdx");
                __k_SequenceProcessedConsolidatedFileFormatIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_WELROTECAccountReportId, "SequenceProcessedConsolidatedFileFormatIdx");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Lets a caller bind the buffer to a given table ID instead of the one resolved for this
        /// table; the value is passed straight to the base constructor.
        /// </summary>
        public WELROTECAccountReport(int _tableId) : base(_tableId)
        {
        }

        /// <summary>
        /// Wraps an existing kernel cursor, so the buffer reads and writes whatever row that cursor
        /// points at.
        /// </summary>
        public WELROTECAccountReport(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor)
        {
        }

        /// <summary>
        /// Override through which code holding only a Common can obtain a fresh, empty buffer of
        /// this concrete type.
        /// </summary>
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new WELROTECAccountReport();
        }

        /// <summary>
        /// Every string property follows one pattern: the getter casts the object returned by Field
        /// to string, so a null stored value comes back as null, and the setter boxes the value and
        /// passes it to FieldSet together with the cached field ID.
        /// </summary>
        public string ReportId
        {
            get
            {
                return ((string)(this.Field(__k_ReportId_ID)));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_ReportId_ID);
            }
        }

        public string BankAccount
        {
            get
            {
                return ((string)(this.Field(__k_BankAccount_ID)));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_BankAccount_ID);
            }
        }

        public string Currency
        {
            get
            {
                return ((string)(this.Field(__k_Currency_ID)));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_Currency_ID);
            }
        }

        /// <summary>
        /// The NoYes properties convert the stored object through CastHelper.ToInt before casting
        /// to the enum, rather than unboxing it directly, so the enum value is built from whatever
        /// integer conversion CastHelper applies.
        /// </summary>
        public NoYes Consolidated
        {
            get
            {
                return ((NoYes)(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToInt(this.Field(__k_Consolidated_ID))));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_Consolidated_ID);
            }
        }

        public string Filename
        {
            get
            {
                return ((string)(this.Field(__k_Filename_ID)));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_Filename_ID);
            }
        }

        public string FileFormat
        {
            get
            {
                return ((string)(this.Field(__k_FileFormat_ID)));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_FileFormat_ID);
            }
        }

        /// <summary>
        /// The timestamp properties unbox the stored object as utcdatetime directly, so the stored
        /// object must be exactly that type or the cast throws InvalidCastException.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime ReportCreatedDateTime
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)(this.Field(__k_ReportCreatedDateTime_ID)));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_ReportCreatedDateTime_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime ReportProcessedDateTime
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)(this.Field(__k_ReportProcessedDateTime_ID)));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_ReportProcessedDateTime_ID);
            }
        }

        public NoYes Processed
        {
            get
            {
                return ((NoYes)(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToInt(this.Field(__k_Processed_ID))));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_Processed_ID);
            }
        }

        public NoYes HasError
        {
            get
            {
                return ((NoYes)(Microsoft.Dynamics.Ax.Xpp.CastHelper.ToInt(this.Field(__k_HasError_ID))));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_HasError_ID);
            }
        }

        /// <summary>
        /// Container field held as an object array; setStatus writes the caller's info container
        /// here, and setConsolidatedStatus leaves it unchanged.
        /// </summary>
        public object[] Info
        {
            get
            {
                return ((object[])(this.Field(__k_Info_ID)));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_Info_ID);
            }
        }

        /// <summary>
        /// The direct (long) cast only succeeds when the stored object is a boxed long; a different
        /// boxed numeric type throws InvalidCastException. initValue fills this field from
        /// getNewSequence.
        /// </summary>
        public long Sequence
        {
            get
            {
                return ((long)(this.Field(__k_Sequence_ID)));
            }

            set
            {
                this.FieldSet(((object)(value)), __k_Sequence_ID);
            }
        }

        /// <summary>
        /// Returned to Find in the lookup methods and to Fieldname2id in findRecId, so all queries
        /// in this class target this table.
        /// </summary>
        public override int __tablehandle()
        {
            return __k_WELROTECAccountReportId;
        }

        /// <summary>
        /// <para>
        /// Creates an instance of original (before update) version of this buffer within update methods.
        /// </para>
        /// </summary>
        /// <returns>
        /// <para>
        /// An instance of <c>WELROTECAccountReport</c> instance.
        /// </para>
        /// </returns>
        public new WELROTECAccountReport orig()
        {
            // base.orig returns a plain Common when there is no typed record to map; in that case
            // the method returns a new buffer of this type with a null cursor, so callers get an
            // empty record of the right type instead of a failed cast.
            Microsoft.Dynamics.Ax.Xpp.Common orig = base.orig();
            if (orig.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                WELROTECAccountReport emptyBuffer = new WELROTECAccountReport();
                emptyBuffer.SetNullCursor();
                return emptyBuffer;
            }
            // Otherwise GetMapTable yields the underlying typed buffer, which is cast back to this
            // type.
            return (WELROTECAccountReport)orig.GetMapTable();
        }

        /// <summary>
        /// Returns the data of this buffer as a <c>WELROTECAccountReport</c> record.
        /// </summary>
        /// <returns>
        /// <para>
        /// An instance of <c>WELROTECAccountReport</c> instance.
        /// </para>
        /// </returns>
        public new WELROTECAccountReport data()
        {
            // Same fallback as orig: if the copy is a bare Common, callers receive an empty buffer
            // of this type with a null cursor rather than an InvalidCastException.
            Microsoft.Dynamics.Ax.Xpp.Common data = base.data();
            if (data.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                WELROTECAccountReport emptyBuffer = new WELROTECAccountReport();
                emptyBuffer.SetNullCursor();
                return emptyBuffer;
            }
            return (WELROTECAccountReport)data.GetMapTable();
        }

        /// <summary>
        /// Copies the data of the given record into this buffer.
        /// </summary>
        /// <returns>
        /// <para>
        /// An instance of <c>WELROTECAccountReport</c> instance.
        /// </para>
        /// </returns>
        /// <param name="_common">
        /// <para>
        /// The record whose data is copied.
        /// </para>
        /// </param>
        public new WELROTECAccountReport data(Microsoft.Dynamics.Ax.Xpp.Common _common)
        {
            // The base call copies the given record's data into this buffer; the type check then
            // applies the same empty-buffer fallback used by orig and data().
            Microsoft.Dynamics.Ax.Xpp.Common data = base.data(_common);
            if (data.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                WELROTECAccountReport emptyBuffer = new WELROTECAccountReport();
                emptyBuffer.SetNullCursor();
                return emptyBuffer;
            }
            return (WELROTECAccountReport)data.GetMapTable();
        }

        [System.Diagnostics.DebuggerHidden]
        public override void initValue()
        {
            // Fast path: with no wrapper delegates registered for initValue, the body runs
            // directly and no stack is created for this buffer.
            if (WELROTECAccountReport.WELROTECAccountReportCoCHelper.initValueList.Count <= 0)
            {
                this.initValue_orig_Dynamics_AX_Application_WELROTECAccountReport_190a0e99();
                return;
            }

            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                // The stack is keyed by method name on this buffer, so concurrent dispatches of
                // different methods on the same buffer, or nested calls of the same method, each
                // keep their own frame.
                callStack = this.__coc_GetStacks("initValue");
                // Pushing 0 starts a new frame at the first registered delegate; the helper reads
                // and advances this top entry as it moves along the list.
                callStack.Push(0);
                WELROTECAccountReport.WELROTECAccountReportCoCHelper.initValue(this);
            }
            finally
            {
                // The frame is popped even when a delegate throws, and once no frames remain the
                // entry is removed, so a later call starts with a fresh stack.
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.__coc_RemoveStack("initValue");
                }
            }
        }

        /// <summary>
        /// The method body. It writes a trace entry, enters the publisher scope, runs the pre
        /// handler with this buffer as the args object, lets the base class set its defaults,
        /// assigns Sequence, runs the post handler, and in the finally block writes the trace exit
        /// and leaves the scope.
        /// </summary>
        public void initValue_orig_Dynamics_AX_Application_WELROTECAccountReport_190a0e99()
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::initValue", 8u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:WELROTECAccountReport.initValue", 1, Publisher);

                if (preInitValue != null || postInitValue != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);
                    if (preInitValue != null)
                    {
                        preInitValue.Invoke(args);
                    }
                }

                base.Initvalue();
                // Assigned after base.Initvalue so any default the base call gives Sequence is
                // replaced. Each call runs the aggregate query in getNewSequence, so initializing
                // a buffer costs one database round trip.
                this.Sequence = WELROTECAccountReport.getNewSequence();

                if (postInitValue != null)
                {
                    // args is non-null here because the block above creates it whenever
                    // postInitValue is non-null; the same object is reused and only its
                    // called-when marker changes to Post.
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    postInitValue.Invoke(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::initValue", 8u);
                // The scope is left only when EnterPublisherScope reported that it was entered; if
                // that call returned false or threw before the assignment, no leave is attempted.
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:WELROTECAccountReport.initValue", 1, Publisher);
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static long getNewSequence()
        {
            // Static methods have no buffer to hold a per-instance dictionary, so this dispatcher
            // keeps its frames in a per-session stack held by __coc_getNewSequenceList; with no
            // registered delegates the body runs directly.
            if (WELROTECAccountReport.WELROTECAccountReportCoCHelper.getNewSequenceList.Count <= 0)
            {
                return WELROTECAccountReport.getNewSequence_orig_Dynamics_AX_Application_WELROTECAccountReport_b785f329();
            }

            try
            {
                // The session stack is created on first use and set back to null in the finally
                // block once its last frame is popped, so an idle session holds no stack for this
                // method.
                if (WELROTECAccountReport.__coc_getNewSequenceList == null)
                {
                    WELROTECAccountReport.__coc_getNewSequenceList = new System.Collections.Generic.Stack<int>();
                }
                WELROTECAccountReport.__coc_getNewSequenceList.Push(0);
                // Static helpers are called with a null instance, because getNewSequence has no
                // record to pass.
                return WELROTECAccountReport.WELROTECAccountReportCoCHelper.getNewSequence(null);
            }
            finally
            {
                WELROTECAccountReport.__coc_getNewSequenceList.Pop();
                if (WELROTECAccountReport.__coc_getNewSequenceList.Count <= 0)
                {
                    WELROTECAccountReport.__coc_getNewSequenceList = null;
                }
            }
        }

        /// <summary>
        /// The body. It runs an aggregate select over the Sequence field of the whole table, with
        /// no where clause, and returns the aggregated value plus one. For example, if the query
        /// leaves 41 in Sequence, the method returns 42. No row is inserted, so two calls with no
        /// insert between them return the same number.
        /// </summary>
        public static long getNewSequence_orig_Dynamics_AX_Application_WELROTECAccountReport_b785f329()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null;
            WELROTECAccountReport accountReport = null;
            bool publisherScopeEntered = false;
            long newSequence;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::getNewSequence", 17u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:WELROTECAccountReport.getNewSequence", 1, Publisher);

                if (preGetNewSequence != null || postGetNewSequence != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);
                    if (preGetNewSequence != null)
                    {
                        preGetNewSequence.Invoke(args);
                    }
                }

                // The temporary buffer is declared outside the try block so the finally block can
                // dispose it even when the query or a handler throws.
                accountReport = new WELROTECAccountReport();
                accountReport.Find(accountReport.__tablehandle());
                // The field list names only Sequence, so after EndFind the buffer's Sequence
                // property holds the aggregate result rather than a value from a single row.
                Microsoft.Dynamics.Ax.Xpp.FieldList aggregationFields = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                aggregationFields.Add(__k_Sequence_ID, 123);
                accountReport.AggregationList(aggregationFields);
                accountReport.EndFind();
                newSequence = accountReport.Sequence + 1;

                if (postGetNewSequence != null)
                {
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    // The computed value is placed in args before the post handler runs, so the
                    // handler can read it and replace it.
                    args.setReturnValue((object)newSequence);
                    postGetNewSequence.Invoke(args);
                    // Whatever the handler left as the return value is converted back to a long
                    // and becomes the result, so a post handler can change the next sequence
                    // number.
                    newSequence = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::getNewSequence", 17u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:WELROTECAccountReport.getNewSequence", 1, Publisher);
                }
                if (accountReport != null)
                {
                    accountReport.dispose();
                }
            }
            return newSequence;
        }

        /// <summary>
        /// Core lookup that the two public overloads route into. When _forUpdateOmitted is true,
        /// _forUpdate is forced to false whatever was passed; for example find(id) calls this
        /// method with (id, false, true), while find(id, true) passes (id, true, false).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public static WELROTECAccountReport find(string _reportId, bool _forUpdate, bool _forUpdateOmitted)
        {
            if (_forUpdateOmitted)
            {
                _forUpdate = false;
            }

            // With no registered delegates the body runs directly; otherwise frames go onto the
            // per-session __coc_findList stack, because a static method has no instance
            // dictionary.
            if (WELROTECAccountReport.WELROTECAccountReportCoCHelper.findList.Count <= 0)
            {
                return WELROTECAccountReport.find_orig_Dynamics_AX_Application_WELROTECAccountReport_2faf27e9(_reportId, _forUpdate, _forUpdateOmitted);
            }

            try
            {
                if (WELROTECAccountReport.__coc_findList == null)
                {
                    WELROTECAccountReport.__coc_findList = new System.Collections.Generic.Stack<int>();
                }
                WELROTECAccountReport.__coc_findList.Push(0);
                // The helper passes only the report ID and the update flag to each delegate; the
                // omitted flag reaches only the _orig body.
                return WELROTECAccountReport.WELROTECAccountReportCoCHelper.find(null, _reportId, _forUpdate, _forUpdateOmitted);
            }
            finally
            {
                WELROTECAccountReport.__coc_findList.Pop();
                if (WELROTECAccountReport.__coc_findList.Count <= 0)
                {
                    WELROTECAccountReport.__coc_findList = null;
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static WELROTECAccountReport find(string _reportId)
        {
            return WELROTECAccountReport.find(_reportId, false, true);
        }

        [System.Diagnostics.DebuggerHidden]
        public static WELROTECAccountReport find(string _reportId, bool _forUpdate)
        {
            return WELROTECAccountReport.find(_reportId, _forUpdate, false);
        }

        /// <summary>
        /// The body. It optionally calls the pre handler, truncates the report ID, selects at most
        /// one row whose ReportId equals it, optionally locking it for update, and returns the
        /// buffer, which is empty if no row matched. A post handler can swap in a different record.
        /// </summary>
        public static WELROTECAccountReport find_orig_Dynamics_AX_Application_WELROTECAccountReport_2faf27e9(string _reportId, bool _forUpdate, bool _forUpdateOmitted)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            WELROTECAccountReport result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::find", 32u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:WELROTECAccountReport.find", 1, Publisher);

                if (preFind != null || postFind != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);
                    if (preFind != null)
                    {
                        // The ID is truncated to the WELROTECAccountReportId string type before
                        // the handler sees it, so the handler receives the same value the query
                        // would use.
                        args.addArg("_reportId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_reportId, "WELROTECAccountReportId"));
                        args.addArg("_forUpdate", _forUpdate);
                        preFind.Invoke(args);
                        // The handler may rewrite both arguments, and the query uses the rewritten
                        // values.
                        _reportId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_reportId"));
                        _forUpdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(args.getArg("_forUpdate"));
                    }
                }

                WELROTECAccountReport accountReport = new WELROTECAccountReport();
                // Truncated again after the pre handler because the handler may have returned a
                // longer string; the where clause always compares against the truncated value.
                _reportId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_reportId, "WELROTECAccountReportId");
                // selectForUpdate is called only when the flag is true, so a plain lookup leaves
                // the buffer's default select mode untouched.
                if (_forUpdate)
                {
                    accountReport.selectForUpdate(_forUpdate);
                }
                // Find opens the select on this table, FirstOnly limits it to one row, Where adds
                // ReportId == _reportId as an expression tree built from the cached field ID, and
                // EndFind runs the query into the buffer.
                accountReport.Find(accountReport.__tablehandle());
                accountReport.FirstOnly();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                    (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(accountReport, __k_ReportId_ID),
                        (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(_reportId),
                        Microsoft.Dynamics.Ax.Xpp.__ExpressionType.@__Equal),
                    accountReport);
                accountReport.EndFind();
                result = accountReport;

                if (postFind != null)
                {
                    // The possibly rewritten arguments are written back before the post handler
                    // runs, so it sees the values the query actually used.
                    args.setArg("_reportId", _reportId);
                    args.setArg("_forUpdate", _forUpdate);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postFind.Invoke(args);

                    Microsoft.Dynamics.Ax.Xpp.Common returnedRecord = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getReturnValue());
                    // If the post handler left null or a bare Common as the return value, the
                    // result becomes a new empty buffer with a null cursor, so callers get an
                    // empty record rather than null; otherwise the handler's record is mapped back
                    // to this type.
                    if (returnedRecord != null && returnedRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        result = (WELROTECAccountReport)returnedRecord.GetMapTable();
                    }
                    else
                    {
                        result = new WELROTECAccountReport();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::find", 32u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:WELROTECAccountReport.find", 1, Publisher);
                }
            }
            return result;
        }

        /// <summary>
        /// Same wrapper pattern as find, keyed by RecId; when _forUpdateOmitted is true the update
        /// flag is forced to false, and the one- and two-argument overloads below route here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public static WELROTECAccountReport findRecId(long _RecId, bool _forUpdate, bool _forUpdateOmitted)
        {
            if (_forUpdateOmitted)
            {
                _forUpdate = false;
            }

            // With no registered delegates the body runs directly; otherwise frames go onto the
            // per-session __coc_findRecIdList stack.
            if (WELROTECAccountReport.WELROTECAccountReportCoCHelper.findRecIdList.Count <= 0)
            {
                return WELROTECAccountReport.findRecId_orig_Dynamics_AX_Application_WELROTECAccountReport_fefef985(_RecId, _forUpdate, _forUpdateOmitted);
            }

            try
            {
                if (WELROTECAccountReport.__coc_findRecIdList == null)
                {
                    WELROTECAccountReport.__coc_findRecIdList = new System.Collections.Generic.Stack<int>();
                }
                WELROTECAccountReport.__coc_findRecIdList.Push(0);
                return WELROTECAccountReport.WELROTECAccountReportCoCHelper.findRecId(null, _RecId, _forUpdate, _forUpdateOmitted);
            }
            finally
            {
                WELROTECAccountReport.__coc_findRecIdList.Pop();
                if (WELROTECAccountReport.__coc_findRecIdList.Count <= 0)
                {
                    WELROTECAccountReport.__coc_findRecIdList = null;
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static WELROTECAccountReport findRecId(long _RecId)
        {
            return WELROTECAccountReport.findRecId(_RecId, false, true);
        }

        [System.Diagnostics.DebuggerHidden]
        public static WELROTECAccountReport findRecId(long _RecId, bool _forUpdate)
        {
            return WELROTECAccountReport.findRecId(_RecId, _forUpdate, false);
        }

        /// <summary>
        /// The body. It matches on the RecId system field and, because the key is a long, applies
        /// no truncation; otherwise the pre handler, update locking, single-row select and
        /// post-handler replacement follow the same steps as find.
        /// </summary>
        public static WELROTECAccountReport findRecId_orig_Dynamics_AX_Application_WELROTECAccountReport_fefef985(long _RecId, bool _forUpdate, bool _forUpdateOmitted)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            WELROTECAccountReport result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::findRecId", 47u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:WELROTECAccountReport.findRecId", 1, Publisher);

                if (preFindRecId != null || postFindRecId != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);
                    if (preFindRecId != null)
                    {
                        args.addArg("_RecId", _RecId);
                        args.addArg("_forUpdate", _forUpdate);
                        preFindRecId.Invoke(args);
                        _RecId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(args.getArg("_RecId"));
                        _forUpdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(args.getArg("_forUpdate"));
                    }
                }

                WELROTECAccountReport accountReport = new WELROTECAccountReport();
                if (_forUpdate)
                {
                    accountReport.selectForUpdate(_forUpdate);
                }
                accountReport.Find(accountReport.__tablehandle());
                accountReport.FirstOnly();
                // The RecId field ID is resolved by name on every call instead of being cached in
                // the static constructor like the table's own fields.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
                    (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
                        (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(accountReport, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(accountReport.__tablehandle(), "RecId")),
                        (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(_RecId),
                        Microsoft.Dynamics.Ax.Xpp.__ExpressionType.@__Equal),
                    accountReport);
                accountReport.EndFind();
                result = accountReport;

                if (postFindRecId != null)
                {
                    args.setArg("_RecId", _RecId);
                    args.setArg("_forUpdate", _forUpdate);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postFindRecId.Invoke(args);

                    // Same fallback as find: a null or bare Common return value from the post
                    // handler yields an empty buffer with a null cursor.
                    Microsoft.Dynamics.Ax.Xpp.Common returnedRecord = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getReturnValue());
                    if (returnedRecord != null && returnedRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        result = (WELROTECAccountReport)returnedRecord.GetMapTable();
                    }
                    else
                    {
                        result = new WELROTECAccountReport();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::findRecId", 47u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:WELROTECAccountReport.findRecId", 1, Publisher);
                }
            }
            return result;
        }

        /// <summary>
        /// Instance dispatcher: with no registered delegates the body runs directly; otherwise a
        /// frame starting at 0 goes onto this buffer's setStatus stack and is popped in finally,
        /// and the entry is removed once no frames remain.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public virtual void setStatus(NoYes _hasError, NoYes _processed, object[] _infologContainer)
        {
            if (WELROTECAccountReport.WELROTECAccountReportCoCHelper.setStatusList.Count <= 0)
            {
                this.setStatus_orig_Dynamics_AX_Application_WELROTECAccountReport_efb58c09(_hasError, _processed, _infologContainer);
                return;
            }

            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = this.__coc_GetStacks("setStatus");
                callStack.Push(0);
                WELROTECAccountReport.WELROTECAccountReportCoCHelper.setStatus(this, _hasError, _processed, _infologContainer);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.__coc_RemoveStack("setStatus");
                }
            }
        }

        /// <summary>
        /// The body. It optionally lets the pre handler rewrite the error flag, processed flag and
        /// info container, then writes all three plus the current UTC time into this buffer and
        /// calls Update inside one ttsbegin and ttscommit pair, and finally runs the post handler
        /// with the values that were written.
        /// </summary>
        public void setStatus_orig_Dynamics_AX_Application_WELROTECAccountReport_efb58c09(NoYes _hasError, NoYes _processed, object[] _infologContainer)
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::setStatus", 59u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:WELROTECAccountReport.setStatus", 1, Publisher);

                if (preSetStatus != null || postSetStatus != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);
                    if (preSetStatus != null)
                    {
                        args.addArg("_hasError", _hasError);
                        args.addArg("_processed", _processed);
                        args.addArg("_infologContainer", _infologContainer);
                        preSetStatus.Invoke(args);
                        _hasError = (NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_hasError"));
                        _processed = (NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_processed"));
                        // The info container comes back through ObjectToContainer, so a handler
                        // can replace it with any value that converts to a container.
                        _infologContainer = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(args.getArg("_infologContainer"));
                    }
                }

                // selectForUpdate(true) is set on this buffer before the transaction starts, and
                // the field assignments that follow take effect in the database only through the
                // Update call.
                this.selectForUpdate(true);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                this.HasError = _hasError;
                this.Processed = _processed;
                this.Info = _infologContainer;
                // ReportProcessedDateTime is set on every call, whatever flag values are passed,
                // so it records the time of the last status change, not only the time processing
                // succeeded.
                this.ReportProcessedDateTime = DateTimeUtil.utcNow();
                this.Update();
                // The commit comes before the post handler, so the handler runs after the row has
                // been written.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();

                if (postSetStatus != null)
                {
                    args.setArg("_hasError", _hasError);
                    args.setArg("_processed", _processed);
                    args.setArg("_infologContainer", _infologContainer);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    postSetStatus.Invoke(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::setStatus", 59u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:WELROTECAccountReport.setStatus", 1, Publisher);
                }
            }
        }

        /// <summary>
        /// Instance dispatcher for setConsolidatedStatus with the same frame handling as setStatus,
        /// using its own stack key so the two methods can dispatch on one buffer at the same time.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public virtual void setConsolidatedStatus(NoYes _hasError, NoYes _processed)
        {
            if (WELROTECAccountReport.WELROTECAccountReportCoCHelper.setConsolidatedStatusList.Count <= 0)
            {
                this.setConsolidatedStatus_orig_Dynamics_AX_Application_WELROTECAccountReport_331f7861(_hasError, _processed);
                return;
            }

            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = this.__coc_GetStacks("setConsolidatedStatus");
                callStack.Push(0);
                WELROTECAccountReport.WELROTECAccountReportCoCHelper.setConsolidatedStatus(this, _hasError, _processed);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.__coc_RemoveStack("setConsolidatedStatus");
                }
            }
        }

        /// <summary>
        /// The body. It follows the same steps as setStatus except that it takes no info container
        /// and leaves the Info field unchanged; it sets HasError, Processed and the processed time,
        /// then updates the row within one transaction.
        /// </summary>
        public void setConsolidatedStatus_orig_Dynamics_AX_Application_WELROTECAccountReport_331f7861(NoYes _hasError, NoYes _processed)
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::setConsolidatedStatus", 70u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:WELROTECAccountReport.setConsolidatedStatus", 1, Publisher);

                if (preSetConsolidatedStatus != null || postSetConsolidatedStatus != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);
                    if (preSetConsolidatedStatus != null)
                    {
                        args.addArg("_hasError", _hasError);
                        args.addArg("_processed", _processed);
                        preSetConsolidatedStatus.Invoke(args);
                        _hasError = (NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_hasError"));
                        _processed = (NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_processed"));
                    }
                }

                this.selectForUpdate(true);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                this.HasError = _hasError;
                this.Processed = _processed;
                this.ReportProcessedDateTime = DateTimeUtil.utcNow();
                this.Update();
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();

                if (postSetConsolidatedStatus != null)
                {
                    args.setArg("_hasError", _hasError);
                    args.setArg("_processed", _processed);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    postSetConsolidatedStatus.Invoke(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.WELROTECAccountReport::setConsolidatedStatus", 70u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:WELROTECAccountReport.setConsolidatedStatus", 1, Publisher);
                }
            }
        }

        /// <summary>
        /// Returns the stack registered for the given method name on this buffer, creating the
        /// dictionary and the stack on first use. Repeated calls with the same name return the same
        /// stack object, which is how the dispatcher and the helper share one frame.
        /// </summary>
        private System.Collections.Generic.Stack<int> __coc_GetStacks(string _methodName)
        {
            if (this.cocCallStacks == null)
            {
                this.cocCallStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> callStack;
            if (this.cocCallStacks.TryGetValue(_methodName, out callStack))
            {
                return callStack;
            }

            callStack = new System.Collections.Generic.Stack<int>();
            this.cocCallStacks.Add(_methodName, callStack);
            return callStack;
        }

        /// <summary>
        /// Called only after a stack has been emptied; a later dispatch recreates the entry through
        /// __coc_GetStacks.
        /// </summary>
        private void __coc_RemoveStack(string _methodName)
        {
            this.cocCallStacks.Remove(_methodName);
        }

        /// <summary>
        /// Session-scoped stack for static getNewSequence dispatch. It is stored through
        /// XppSessionStaticVariableHelper under a key built from this type's handle and slot 1, so
        /// each session has its own stack instead of one shared by the whole process.
        /// </summary>
        public static System.Collections.Generic.Stack<int> __coc_getNewSequenceList
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECAccountReport).TypeHandle.Value, 1));
            }

            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECAccountReport).TypeHandle.Value, 1), value);
            }
        }

        /// <summary>
        /// Same session-scoped storage as __coc_getNewSequenceList, using slot 2 so the find frames
        /// never mix with the other static methods' frames.
        /// </summary>
        public static System.Collections.Generic.Stack<int> __coc_findList
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECAccountReport).TypeHandle.Value, 2));
            }

            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECAccountReport).TypeHandle.Value, 2), value);
            }
        }

        /// <summary>
        /// Same session-scoped storage, using slot 3 for findRecId frames.
        /// </summary>
        public static System.Collections.Generic.Stack<int> __coc_findRecIdList
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECAccountReport).TypeHandle.Value, 3));
            }

            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(WELROTECAccountReport).TypeHandle.Value, 3), value);
            }
        }

        /// <summary>
        /// RootHidden makes a debugger show the members of the returned object directly at the
        /// buffer's top level, instead of under a node named __Extensions.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAccountReport), this);
            }
        }

        /// <summary>
        /// Holds the registered wrapper delegates for each method, in call order. For the instance
        /// methods a parallel type list is kept as well, where entry i gives the record type to
        /// which delegate i applies. Every list starts with a capacity of 4 and grows as needed.
        /// </summary>
        public class WELROTECAccountReportCoCHelper
        {
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.initValue_Delegate> initValueList = new System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.initValue_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> initValueTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.getNewSequence_Delegate> getNewSequenceList = new System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.getNewSequence_Delegate>(4);
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.find_Delegate> findList = new System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.find_Delegate>(4);
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.findRecId_Delegate> findRecIdList = new System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.findRecId_Delegate>(4);
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.setStatus_Delegate> setStatusList = new System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.setStatus_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> setStatusTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.setConsolidatedStatus_Delegate> setConsolidatedStatusList = new System.Collections.Generic.List<global::Dynamics.AX.Application.WELROTECAccountReport.setConsolidatedStatus_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> setConsolidatedStatusTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            [System.Diagnostics.DebuggerHidden]
            public static void initValue(WELROTECAccountReport instance)
            {
                // Uses the same per-instance stack the dispatcher pushed onto, so the top entry is
                // the index of the next delegate to try for this frame.
                System.Collections.Generic.Stack<int> __callstack = instance.__coc_GetStacks("initValue");
                
                if (__callstack != null
                    && WELROTECAccountReport.WELROTECAccountReportCoCHelper.initValueList != null
                    && __callstack.Count > 0)
                {
                    int __idx;
                    
                    // The helper acts only while the top index is below the delegate count; once
                    // it reaches the count, the initValue body runs.
                    if ((__idx = __callstack.Peek()) < WELROTECAccountReport.WELROTECAccountReportCoCHelper.initValueList.Count)
                    {
                        // Scans forward from the top index to the first type entry that is the
                        // buffer's own type or one of its base types, skipping delegates
                        // registered for unrelated types. For example, with types [A, B] and a
                        // buffer of type B that does not derive from A, a scan from 0 stops at 1.
                        for (; __idx < WELROTECAccountReport.WELROTECAccountReportCoCHelper.initValueTypeList.Count; __idx++)
                        {
                            if (instance.GetType().Equals(WELROTECAccountReport.WELROTECAccountReportCoCHelper.initValueTypeList[__idx])
                                || instance.GetType().IsSubclassOf(WELROTECAccountReport.WELROTECAccountReportCoCHelper.initValueTypeList[__idx]))
                            {
                                break;
                            }
                        }
                        
                        // A match was found, so its delegate runs. The top frame is first set to
                        // the match index plus one, so a re-entry through this frame resumes after
                        // this delegate; in the example above the frame becomes 2 and the next
                        // entry runs the body.
                        if (__idx < WELROTECAccountReport.WELROTECAccountReportCoCHelper.initValueList.Count)
                        {
                            global::Dynamics.AX.Application.WELROTECAccountReport.initValue_Delegate __del_method = WELROTECAccountReport.WELROTECAccountReportCoCHelper.initValueList[__idx];
                            
                            // pop call stack frame to avoid infinite recursion
                            {
                                __callstack.Pop();
                                __callstack.Push(__idx + 1);
                            }
                            
                            __del_method(instance);
                            
                            return;
                        }
                        else
                        {
                            // No type matched: the frame records where the scan stopped and
                            // control falls through to the initValue body.
                            __callstack.Pop();
                            __callstack.Push(__idx);
                        }
                    }
                }
                
                instance.initValue_orig_Dynamics_AX_Application_WELROTECAccountReport_190a0e99();
            }
            
            [System.Diagnostics.DebuggerHidden]
            public static long getNewSequence(WELROTECAccountReport instance)
            {
                // Static helpers read the session stack directly; they apply no type filter,
                // because there is no instance to compare.
                System.Collections.Generic.Stack<int> __callstack = WELROTECAccountReport.__coc_getNewSequenceList;
                
                if (__callstack != null
                    && WELROTECAccountReport.WELROTECAccountReportCoCHelper.getNewSequenceList != null
                    && __callstack.Count > 0
                    && __callstack.Peek() < WELROTECAccountReport.WELROTECAccountReportCoCHelper.getNewSequenceList.Count)
                {
                    // The top index selects the delegate, and the frame is advanced before the
                    // call. For example, with two delegates, successive entries on one frame run
                    // delegate 0, then delegate 1, and then the getNewSequence body once the index
                    // reaches 2.
                    int __idx = __callstack.Peek();
                    global::Dynamics.AX.Application.WELROTECAccountReport.getNewSequence_Delegate __del_method = WELROTECAccountReport.WELROTECAccountReportCoCHelper.getNewSequenceList[__idx];
                    
                    // pop call stack frame to avoid infinite recursion
                    {
                        __callstack.Pop();
                        __callstack.Push(__idx + 1);
                    }
                    
                    return __del_method();
                }
                
                return WELROTECAccountReport.getNewSequence_orig_Dynamics_AX_Application_WELROTECAccountReport_b785f329();
            }
            
            [System.Diagnostics.DebuggerHidden]
            public static WELROTECAccountReport find(WELROTECAccountReport instance, string _reportId, bool _forUpdate, bool _forUpdateOmitted)
            {
                // Same index walk as getNewSequence, on the find session stack.
                System.Collections.Generic.Stack<int> __callstack = WELROTECAccountReport.__coc_findList;
                
                if (__callstack != null
                    && WELROTECAccountReport.WELROTECAccountReportCoCHelper.findList != null
                    && __callstack.Count > 0
                    && __callstack.Peek() < WELROTECAccountReport.WELROTECAccountReportCoCHelper.findList.Count)
                {
                    int __idx = __callstack.Peek();
                    global::Dynamics.AX.Application.WELROTECAccountReport.find_Delegate __del_method = WELROTECAccountReport.WELROTECAccountReportCoCHelper.findList[__idx];
                    
                    // pop call stack frame to avoid infinite recursion
                    {
                        __callstack.Pop();
                        __callstack.Push(__idx + 1);
                    }
                    
                    // Delegates receive only the report ID and the update flag; the omitted flag
                    // is used only by the body call below.
                    return __del_method(_reportId, _forUpdate);
                }
                
                return WELROTECAccountReport.find_orig_Dynamics_AX_Application_WELROTECAccountReport_2faf27e9(_reportId, _forUpdate, _forUpdateOmitted);
            }
            
            [System.Diagnostics.DebuggerHidden]
            public static WELROTECAccountReport findRecId(WELROTECAccountReport instance, long _RecId, bool _forUpdate, bool _forUpdateOmitted)
            {
                // Same index walk on the findRecId session stack; the body call below receives the
                // omitted flag as well.
                System.Collections.Generic.Stack<int> __callstack = WELROTECAccountReport.__coc_findRecIdList;
                
                if (__callstack != null
                    && WELROTECAccountReport.WELROTECAccountReportCoCHelper.findRecIdList != null
                    && __callstack.Count > 0
                    && __callstack.Peek() < WELROTECAccountReport.WELROTECAccountReportCoCHelper.findRecIdList.Count)
                {
                    int __idx = __callstack.Peek();
                    global::Dynamics.AX.Application.WELROTECAccountReport.findRecId_Delegate __del_method = WELROTECAccountReport.WELROTECAccountReportCoCHelper.findRecIdList[__idx];
                    
                    // pop call stack frame to avoid infinite recursion
                    {
                        __callstack.Pop();
                        __callstack.Push(__idx + 1);
                    }
                    
                    return __del_method(_RecId, _forUpdate);
                }
                
                return WELROTECAccountReport.findRecId_orig_Dynamics_AX_Application_WELROTECAccountReport_fefef985(_RecId, _forUpdate, _forUpdateOmitted);
            }
            
            /// <summary>
            /// Same type-filtered walk as the initValue helper, using the setStatus delegate and
            /// type lists on this buffer's setStatus stack.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void setStatus(WELROTECAccountReport instance, NoYes _hasError, NoYes _processed, object[] _infologContainer)
            {
                System.Collections.Generic.Stack<int> __callstack = instance.__coc_GetStacks("setStatus");
                
                if (__callstack != null
                    && WELROTECAccountReport.WELROTECAccountReportCoCHelper.setStatusList != null
                    && __callstack.Count > 0)
                {
                    int __idx;
                    
                    if ((__idx = __callstack.Peek()) < WELROTECAccountReport.WELROTECAccountReportCoCHelper.setStatusList.Count)
                    {
                        for (; __idx < WELROTECAccountReport.WELROTECAccountReportCoCHelper.setStatusTypeList.Count; __idx++)
                        {
                            if (instance.GetType().Equals(WELROTECAccountReport.WELROTECAccountReportCoCHelper.setStatusTypeList[__idx])
                                || instance.GetType().IsSubclassOf(WELROTECAccountReport.WELROTECAccountReportCoCHelper.setStatusTypeList[__idx]))
                            {
                                break;
                            }
                        }
                        
                        if (__idx < WELROTECAccountReport.WELROTECAccountReportCoCHelper.setStatusList.Count)
                        {
                            global::Dynamics.AX.Application.WELROTECAccountReport.setStatus_Delegate __del_method = WELROTECAccountReport.WELROTECAccountReportCoCHelper.setStatusList[__idx];
                            
                            // pop call stack frame to avoid infinite recursion
                            {
                                __callstack.Pop();
                                __callstack.Push(__idx + 1);
                            }
                            
                            __del_method(instance, _hasError, _processed, _infologContainer);
                            
                            return;
                        }
                        else
                        {
                            __callstack.Pop();
                            __callstack.Push(__idx);
                        }
                    }
                }
                
                // Reached when the stack is empty, the index has passed the last delegate, or no
                // later type entry matches the buffer.
                instance.setStatus_orig_Dynamics_AX_Application_WELROTECAccountReport_efb58c09(_hasError, _processed, _infologContainer);
            }
            
            /// <summary>
            /// Same type-filtered walk as the initValue helper, using the setConsolidatedStatus
            /// lists and stack.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void setConsolidatedStatus(WELROTECAccountReport instance, NoYes _hasError, NoYes _processed)
            {
                System.Collections.Generic.Stack<int> __callstack = instance.__coc_GetStacks("setConsolidatedStatus");
                
                if (__callstack != null
                    && WELROTECAccountReport.WELROTECAccountReportCoCHelper.setConsolidatedStatusList != null
                    && __callstack.Count > 0)
                {
                    int __idx;
                    
                    if ((__idx = __callstack.Peek()) < WELROTECAccountReport.WELROTECAccountReportCoCHelper.setConsolidatedStatusList.Count)
                    {
                        for (; __idx < WELROTECAccountReport.WELROTECAccountReportCoCHelper.setConsolidatedStatusTypeList.Count; __idx++)
                        {
                            if (instance.GetType().Equals(WELROTECAccountReport.WELROTECAccountReportCoCHelper.setConsolidatedStatusTypeList[__idx])
                                || instance.GetType().IsSubclassOf(WELROTECAccountReport.WELROTECAccountReportCoCHelper.setConsolidatedStatusTypeList[__idx]))
                            {
                                break;
                            }
                        }
                        
                        if (__idx < WELROTECAccountReport.WELROTECAccountReportCoCHelper.setConsolidatedStatusList.Count)
                        {
                            global::Dynamics.AX.Application.WELROTECAccountReport.setConsolidatedStatus_Delegate __del_method = WELROTECAccountReport.WELROTECAccountReportCoCHelper.setConsolidatedStatusList[__idx];
                            
                            // pop call stack frame to avoid infinite recursion
                            {
                                __callstack.Pop();
                                __callstack.Push(__idx + 1);
                            }
                            
                            __del_method(instance, _hasError, _processed);
                            
                            return;
                        }
                        else
                        {
                            __callstack.Pop();
                            __callstack.Push(__idx);
                        }
                    }
                }
                
                instance.setConsolidatedStatus_orig_Dynamics_AX_Application_WELROTECAccountReport_331f7861(_hasError, _processed);
            }
        }

        /// <summary>
        /// Debugger view of a buffer. Each property reads its field by name through
        /// GetDebuggerDisplay and writes through SetNullableFieldValue; enum and timestamp fields
        /// are exposed as nullable types, so a field with no display value shows as null.
        /// </summary>
        public class WELROTECAccountReportDebuggerProxy
        {
            private WELROTECAccountReport debuggedObject;

            public WELROTECAccountReportDebuggerProxy(WELROTECAccountReport debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string ReportId
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("ReportId");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("ReportId", value);
                }
            }

            public string BankAccount
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("BankAccount");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("BankAccount", value);
                }
            }

            public string Currency
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("Currency");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("Currency", value);
                }
            }

            public System.Nullable<NoYes> Consolidated
            {
                get
                {
                    object fieldValue = this.debuggedObject.GetDebuggerDisplay("Consolidated");
                    if (fieldValue != null)
                    {
                        // The stored value is unboxed as int and then converted to NoYes, so the
                        // display value must be a boxed int for this getter to succeed.
                        return (NoYes)(int)fieldValue;
                    }
                    return null;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("Consolidated", value);
                }
            }

            public string Filename
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("Filename");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("Filename", value);
                }
            }

            public string FileFormat
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("FileFormat");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("FileFormat", value);
                }
            }

            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime> ReportCreatedDateTime
            {
                get
                {
                    return (System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime>)this.debuggedObject.GetDebuggerDisplay("ReportCreatedDateTime");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("ReportCreatedDateTime", value);
                }
            }

            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime> ReportProcessedDateTime
            {
                get
                {
                    return (System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime>)this.debuggedObject.GetDebuggerDisplay("ReportProcessedDateTime");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("ReportProcessedDateTime", value);
                }
            }

            public System.Nullable<NoYes> Processed
            {
                get
                {
                    object fieldValue = this.debuggedObject.GetDebuggerDisplay("Processed");
                    if (fieldValue != null)
                    {
                        return (NoYes)(int)fieldValue;
                    }
                    return null;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("Processed", value);
                }
            }

            public System.Nullable<NoYes> HasError
            {
                get
                {
                    object fieldValue = this.debuggedObject.GetDebuggerDisplay("HasError");
                    if (fieldValue != null)
                    {
                        return (NoYes)(int)fieldValue;
                    }
                    return null;
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("HasError", value);
                }
            }

            public object[] Info
            {
                get
                {
                    return (object[])this.debuggedObject.GetDebuggerDisplay("Info");
                }

                set
                {
                    this.debuggedObject.SetNullableFieldValue("Info", value);
                }
            }

            /// <summary>
            /// Sequence is exposed as object instead of long, and writes go through
            /// SetInt64FieldValue rather than SetNullableFieldValue.
            /// </summary>
            public object Sequence
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("Sequence");
                }

                set
                {
                    this.debuggedObject.SetInt64FieldValue("Sequence", value);
                }
            }

            /// <summary>
            /// Base_Fields and Extension_Fields wrap the buffer so a debugger can also show the
            /// table's system fields and any extension fields alongside the ones declared here.
            /// </summary>
            public object Base_Fields
            {
                get
                {
                    return new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                }
            }
        }

        /// <summary>
        /// Delegate signatures for the registered wrappers. Instance-method delegates take the
        /// record as their first parameter, while the static-method delegates do not, and the
        /// lookup delegates omit the omitted flag used by the core find methods.
        /// </summary>
        public delegate WELROTECAccountReport find_Delegate(string _reportId, bool _forUpdate);

        public delegate WELROTECAccountReport findRecId_Delegate(long _recId, bool _forUpdate);

        public delegate long getNewSequence_Delegate();

        public delegate void initValue_Delegate(WELROTECAccountReport _instance);

        public delegate void setConsolidatedStatus_Delegate(WELROTECAccountReport _instance, NoYes _hasError, NoYes _processed);

        public delegate void setStatus_Delegate(WELROTECAccountReport _instance, NoYes _hasError, NoYes _processed, object[] _infologContainer);
    }
}
