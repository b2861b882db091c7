/*
 * Runs a batch operation that pulls new account reports from a bank connector and stores each one
 * as a WELROTECAccountReport row, adding per-IBAN detail rows when a report spans several
 * accounts. process first routes through any chain-of-command extensions registered in the nested
 * helper, which walks them using a per-method index stack kept in indexStacks. The last link of
 * that chain is processreal. processreal fires optional pre and post handlers, runs the license
 * check and then getAccountReports. getAccountReports reads the last fetched id from the company's
 * connection record, asks the connector for newer reports, creates each one through
 * createAccountReport and writes back the newest id, all inside one transaction.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.Diagnostics;
using System.Collections.Generic;
namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class WELROTECAccountReportService : SysOperationServiceBase
    {
        /// <summary>
        /// Runtime class id, resolved once by name in the static constructor and returned by
        /// handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECAccountReportServiceId;

        /// <summary>
        /// Value handed to XppExceptions.Throw when a record fails validation in getAccountReports
        /// or createAccountReport.
        /// </summary>
        private const int ExceptionError = 3;

        /// <summary>
        /// Created lazily by initConnector on first use and reused for later calls on the same
        /// instance.
        /// </summary>
        private WELROTECAbstractBankConnector isabelConnector;
        /// <summary>
        /// Optional handlers around processreal; each runs only when non-null, and a pre handler
        /// may replace the contract through the shared args object.
        /// </summary>
        public static XppPrePostDelegate processPreHandler;
        public static XppPrePostDelegate processPostHandler;
        /// <summary>
        /// Per-method stacks of positions in the extension chain, keyed by method name.
        /// getIndexStack creates them on demand and removeIndexStack drops them once empty, so each
        /// outermost process call starts again at position zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary< string,Stack< int > > indexStacks ;

        [DebuggerHidden]
        public WELROTECAccountReportService()
        {
            __InitFields();
        }

        [global::System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static WELROTECAccountReportService()
        {
            try
            {
                // Resolves the class id by name; any failure is rethrown as ApplicationException,
                // so the type cannot be used without a valid id.
                ReflectionCallHelper.InitializeXppType(@"WELROTECAccountReportService");
                __k_WELROTECAccountReportServiceId = PredefinedFunctions.ClassName2Id(@"WELROTECAccountReportService");
            }
            catch (Exception e)
            {
                throw new ApplicationException(
                    "InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            } 
        }
        private void __InitFields()
        {
        }
        public override int handle()
        {
            return __k_WELROTECAccountReportServiceId;
        }
        [DebuggerHidden]
        public virtual void process( [In]WELROTECAccountReportDataContract _contract)
        {
            // With no extensions registered, the chain is skipped and the real body runs directly.
            if (WELROTECAccountReportService.WELROTECAccountReportServiceCoCHelper.processList.Count <= 0)
            {
                this.processreal( _contract);
                return;
            }

            Stack<int> indexStack = null;
            try
            {
                // Pushing 0 marks the start of the chain for this call. A nested process call
                // pushes its own 0 on the same stack, so inner and outer walks keep separate
                // positions.
                indexStack = this.getIndexStack("process");
                indexStack.Push(0);
                WELROTECAccountReportService.WELROTECAccountReportServiceCoCHelper.process(this, _contract);
            }
            finally
            {
                // The pop runs even if an extension throws, which keeps the stack balanced; once
                // the stack is empty its entry is removed, so getIndexStack builds a fresh one
                // next time.
                indexStack.Pop();
                if (indexStack.Count <= 0)
                {
                    this.removeIndexStack(@"process");
                }
            }
        }
        public void processreal( [In]WELROTECAccountReportDataContract _contract)
        {
            bool publisherScopeEntered  = false;

            XppPrePostArgs args = null;
            try
            {
                // This trace enter is paired with the exit in finally, so the trace closes even
                // when the license check or the fetch throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECAccountReportService.xpp", @"Dynamics.AX.Application.WELROTECAccountReportService::process", 10U);
                // The scope is left in finally only when this call actually entered it.
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:WELROTECAccountReportService.process", 1, @"ixsalio");

                // CoC PRE
                if (null != WELROTECAccountReportService.processPreHandler || null != WELROTECAccountReportService.processPostHandler )
                {
                    // args is built whenever either handler exists, so the post handler reuses the
                    // same object and sees anything the pre handler put in it.
                    args = new XppPrePostArgs(this );

                    if (null != WELROTECAccountReportService.processPreHandler )
                    {
                        args.addArg("_contract", _contract);
                        WELROTECAccountReportService.processPreHandler(args);

                        // The contract is read back because the pre handler may have swapped it.
                        // Apart from the handlers nothing here uses it, since getAccountReports
                        // does not read the contract.
                        _contract = (WELROTECAccountReportDataContract)args.getArg("_contract");
                    }
                } // end of pre

                // The license check runs before any connector or database work.
                DLWCLicenseChecker.check(WELROTECConstants.PackageCode);
                
                this.getAccountReports();

                // CoC post
                if (null != WELROTECAccountReportService.processPostHandler )
                {
                    // setArg refreshes the contract in the shared args, and setCalledWhen marks
                    // the call as post before the handler runs.
                    args.setArg("_contract", _contract);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    WELROTECAccountReportService.processPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECAccountReportService.xpp", @"Dynamics.AX.Application.WELROTECAccountReportService::process", 10U);

                if (publisherScopeEntered == true)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:WELROTECAccountReportService.process", 1, @"ixsalio");
                }
            }    
        }
        private void initConnector()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECAccountReportService.xpp", @"Dynamics.AX.Application.WELROTECAccountReportService::initConnector", 18U);
                // TrueFalse treats a null connector as false, so construct is called only while
                // the field is still unset.
                if (!TrueFalseHelper.TrueFalse(this.isabelConnector))
                {
                    this.isabelConnector = WELROTECAbstractBankConnector.construct();
                } // end block
            }
            finally
            {                
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECAccountReportService.xpp", @"Dynamics.AX.Application.WELROTECAccountReportService::initConnector", 18U);
            
            }
        }
        
        private void getAccountReports()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECAccountReportService.xpp", @"Dynamics.AX.Application.WELROTECAccountReportService::getAccountReports", 60U);
                List accountReports = new List(Microsoft.Dynamics.Ax.Xpp.Types.Container);
                WELROTECConnection            welroTecConnection      = WELROTECConnection.find((string)((Common)CompanyInfo.find()).getFieldValue(@"WELROTECConnectionId"), true);
                // The stored id is the resume point: the connector is asked only for reports after
                // it.
                string                     lastAccountReportId  = EdtHelper.GetEdtStringTruncated(welroTecConnection.LastAccountReportId, @"WELROTECLastAccountReportId");

                this.initConnector();

                // Each list element is a container of report id, file name, IBAN/currency
                // container and file format, read by position 1 to 4 in the loop below.
                accountReports = this.isabelConnector.getAccountReportList(lastAccountReportId);
        
                // A null list skips everything. An empty list runs the loop zero times and leaves
                // newAccountReportId at the null string, so the connection is not updated.
                if (TrueFalseHelper.TrueFalse(accountReports))
                {
                    // This is overwritten on every pass, so after the loop it holds the id of the
                    // last report in the list. For example, ids A, B, C leave C as the new resume
                    // point.
                    string newAccountReportId = PredefinedFunctions.GetNullString();
                    {
                        // The reports and the last id are stored in one transaction, so a report
                        // that fails rolls back the ones before it and the next run fetches them
                        // again.
                        PredefinedFunctions.ttsbegin();
                        ListEnumerator enumerator = accountReports.getEnumerator();
                        while(enumerator.Movenext() )
                        {
                            var data = CastHelper.ObjectToContainer(enumerator.Current()  );
                            string fileName = PredefinedFunctions.GetNullString();
                            object[] ibanDataCon = ContainerHelper.connull;
                            string fileFormat = PredefinedFunctions.GetNullString();

                            newAccountReportId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(data, 1)), @"WELROTECAccountReportId");
                            fileName = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(data, 2)), @"Filename");
                            // The third element is itself a container whose first two entries are
                            // the IBAN and currency containers that createAccountReport unpacks.
                            ibanDataCon = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(data, 3));
                            fileFormat = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(data, 4)), @"WELROTECFileFormat");
                            this.createAccountReport(newAccountReportId, fileName, ibanDataCon, fileFormat);
                        }

                        if (!String.IsNullOrEmpty(newAccountReportId))
                        {
                            // Reread refreshes the buffer from the database before selectForUpdate
                            // and the nested ttsbegin, so the update starts from current values.
                            welroTecConnection.Reread();
                            welroTecConnection.selectForUpdate(true);
                            PredefinedFunctions.ttsbegin();

                            welroTecConnection.LastAccountReportId = EdtHelper.GetEdtStringTruncated(newAccountReportId, @"WELROTECLastAccountReportId");
                            if (!welroTecConnection.Validatewrite())
                            {
                                // A failed validation throws inside the open transaction, rolling
                                // back this update and the reports inserted above.
                                throw XppExceptions.Throw(ExceptionError);
                            } // end block
                            // The inner ttscommit only closes the nested level; nothing is final
                            // until the outer ttscommit below.
                            welroTecConnection.Update();
                            PredefinedFunctions.ttscommit();
                        } // end block
                        PredefinedFunctions.ttscommit();
                    }            
                }
            }
            finally
            {                
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECAccountReportService.xpp", @"Dynamics.AX.Application.WELROTECAccountReportService::getAccountReports", 60U);
            }
        }
        private void createAccountReport([In]string _reportId, [In]string _fileName, [In]object[] _ibanDataCon, [In]string _fileFormat)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECAccountReportService.xpp", @"Dynamics.AX.Application.WELROTECAccountReportService::createAccountReport", 128U);
                // The two inner containers are parallel: entry i of curCon is the currency for
                // entry i of ibanCon.
                object[] ibanCon = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(_ibanDataCon, 1));
                object[] curCon = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(_ibanDataCon, 2));
                // Only the IBAN count decides the layout. A count above 1 gives a consolidated
                // report; a count of 1 or less gives a single-account one.
                int len = PredefinedFunctions.qlen(ibanCon);
                WELROTECAccountReport accReport = new WELROTECAccountReport();
                _reportId = EdtHelper.GetEdtStringTruncated(_reportId, @"WELROTECAccountReportId");
                _fileName = EdtHelper.GetEdtStringTruncated(_fileName, @"Filename");
                _fileFormat = EdtHelper.GetEdtStringTruncated(_fileFormat, @"WELROTECFileFormat");

                // Clear and then initValue start the buffer from table defaults before any field
                // is assigned.
                accReport.Clear();
                accReport.initValue();
                accReport.ReportId = EdtHelper.GetEdtStringTruncated(_reportId, @"WELROTECAccountReportId");
                
                if(len > 1)
                {
                    // multiple iban/CurrencyCode
                    accReport.BankAccount = EdtHelper.GetEdtStringTruncated(LabelHelper.GetLabel(@"SYS", @"@SYS78137"), @"BankIBAN");
                    // A consolidated header stores a label text instead of a real IBAN and leaves
                    // Currency unset; the actual pairs go to detail rows after the insert.
                    accReport.Consolidated = NoYes.Yes;
                }
                else
                {
                    // single iban/CurrencyCode
                    accReport.BankAccount = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(ibanCon, 1)), @"BankIBAN");
                    // The single case takes the first entry of each container as the account and
                    // its currency.
                    accReport.Currency = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(curCon, 1)), @"CurrencyCode");
                }
                accReport.Filename = EdtHelper.GetEdtStringTruncated(_fileName, @"Filename");
                accReport.FileFormat = EdtHelper.GetEdtStringTruncated(_fileFormat, @"WELROTECFileFormat");
                // Creation time is taken in UTC, and each report gets its own value from
                // WELROTECAccountReport.getNewSequence.
                accReport.ReportCreatedDateTime = DateTimeUtil.utcNow();
                accReport.Sequence = WELROTECAccountReport.getNewSequence();

                // Validation runs before the insert. A failure throws inside the caller's
                // transaction and undoes every report already inserted in this run.
                if (!accReport.Validatewrite())
                {
                    throw XppExceptions.Throw(ExceptionError);
                }
                accReport.Insert();
                // Detail rows need the header inserted first and reuse its ReportId as the link.
                if (accReport.Consolidated == NoYes.Yes)
                {
                    WELROTECAccountReportIBANDetail accReportIBANDetail = new WELROTECAccountReportIBANDetail();
                    // RecordInsertList collects the detail rows so they are written in one batch
                    // by insertDatabase.
                    RecordInsertList recordInsertList = (RecordInsertList)new RecordInsertList(WELROTECAccountReportIBANDetail.__k_WELROTECAccountReportIBANDetailId ,false, true).VerifyKernelClass();
                    int i = 1;
                    // The loop stops at the shorter container. For example, 3 IBANs with 2
                    // currencies give 2 detail rows, and the third IBAN is not written.
                    while ( i <= PredefinedFunctions.qlen(ibanCon) && i <= PredefinedFunctions.qlen(curCon))
                    {
                        accReportIBANDetail.Clear();
                        accReportIBANDetail.Initvalue();
                        accReportIBANDetail.ReportId = EdtHelper.GetEdtStringTruncated(accReport.ReportId, @"WELROTECAccountReportId");
                        accReportIBANDetail.IBAN = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(ibanCon, i)), @"BankIBAN");
                        accReportIBANDetail.Currency = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(curCon, i)), @"CurrencyCode");
                        // Each detail's Info copies the header's Info when the header's HasError
                        // is non-zero; otherwise it holds a label text turned into a container by
                        // str2con.
                        if((int)accReport.HasError != 0)
                        {
                            accReportIBANDetail.Info =accReport.Info;
                        }
                        else
                        {
                            accReportIBANDetail.Info =Global.str2con(LabelHelper.GetLabel(@"SYS", @"@SYS70649"));
                        }

                        recordInsertList.add(accReportIBANDetail);
                        i++;
                    }
                    // No detail row reaches the database until this call flushes the batch.
                    recordInsertList.insertDatabase();
                } // end block
            }
            finally
            {                
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/DLWIsabelConnector\AxClass_WELROTECAccountReportService.xpp", @"Dynamics.AX.Application.WELROTECAccountReportService::createAccountReport", 128U);
            }
        }
        /// <summary>
        /// Lazily creates the dictionary, then returns the existing stack for funcName or registers
        /// and returns a new empty one. The helper depends on getting the same stack that process
        /// pushed onto.
        /// </summary>
        private Stack<int> getIndexStack(string funcName)
        {
            if (null == this.indexStacks)
            {
                this.indexStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> _indexStack;

            if (this.indexStacks.TryGetValue(funcName, out _indexStack))
            {
                return _indexStack;
            }

            _indexStack = new Stack<int>();
            this.indexStacks.Add(funcName,_indexStack);

            return _indexStack;
        }
        /// <summary>
        /// Relies on the dictionary already existing, which process ensures by calling
        /// getIndexStack first.
        /// </summary>
        private void removeIndexStack(string funcName)
        {
            this.indexStacks.Remove(funcName);
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECAccountReportService), this); }
        }

        /// <summary>
        /// Signature every process extension must have: the service instance plus the contract.
        /// </summary>
        public delegate void WELROTECAccountReportServiceCoCDelegate(WELROTECAccountReportService instance, WELROTECAccountReportDataContract arg0);

        /// <summary>
        /// Holds the registered process extensions and walks them in order on each call.
        /// </summary>
        public class WELROTECAccountReportServiceCoCHelper
        {
            /// <summary>
            /// processList and processTypeList are parallel: processList[i] runs only for an
            /// instance that is, or derives from, processTypeList[i]. The 4 is an initial capacity,
            /// not a limit.
            /// </summary>
            public static List< WELROTECAccountReportService.WELROTECAccountReportServiceCoCDelegate> processList = new List< WELROTECAccountReportService.WELROTECAccountReportServiceCoCDelegate>(4);
            public static List< System.Type> processTypeList = new List< System.Type>(4);
            [System.Diagnostics.DebuggerHidden]
            public static void process(WELROTECAccountReportService instance, WELROTECAccountReportDataContract arg0)
            {
                // Reads the same stack that process pushed onto; its top is the next chain
                // position to try.
                System.Collections.Generic.Stack<int> indexStack = instance.getIndexStack("process");

                if (indexStack != null && processList != null && indexStack.Count != 0)
                {
                    int current;
                    // Skips forward past extensions whose type does not fit the instance. Example:
                    // with types A and B and an instance of B that does not derive from A,
                    // position 0 fails on A, and the walk moves to 1 and matches B.
                    if ((current = indexStack.Peek()) < processList.Count)
                    {
                        while (current < processTypeList.Count)
                        {
                            bool isCallable = instance.GetType().Equals(processTypeList[current])
                                           || instance.GetType().IsSubclassOf(processTypeList[current]);

                            if (isCallable)
                            {
                                break;
                            }
                            current += 1;
                        }

                        // Replaces the top with the position after the one about to run, so the
                        // next helper call resumes there. In the example it pushes 2 and calls
                        // processList[1]; a later call sees 2, which is not below the count, and
                        // falls through to processreal.
                        indexStack.Pop();
                        if (current < processList.Count)
                        {
                            indexStack.Push(current + 1);
                            processList[current](instance, arg0);
                            return;
                        }
                        // No fitting extension remains, so the top is left at the end position and
                        // the real body runs.
                        indexStack.Push(current);
                    }
                }

                // Reached when the stack is missing or empty, or when the chain is used up;
                // processreal is the final link.
                instance.processreal(arg0);
            }

        }
    }
}
