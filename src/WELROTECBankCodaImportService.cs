/*
 * Imports CODA bank statements for every bank account that has an IBAN and the integration flag
 * set, and optionally processes them. The entry point process runs any registered delegates in
 * processList, then processImpl. processImpl loads parameters in init and loops over the selected
 * accounts. For each account, processBankAccount walks its open account reports in Sequence order,
 * and runImport fetches each report into a stream and imports it through the CODA mapping.
 * processBankAccountStatement then hands the newest statement to BankCodaProcessing. The two NoYes
 * options are copied from the data contract at the start of processImpl and read later by the
 * per-account methods, so processImpl must run first.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using System.Collections.Generic;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.ElectronicReporting.ProcessCore;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Runs as a SysOperation service; one instance keeps per-run state in its fields between
    /// processImpl and the helper methods it calls.
    /// </summary>
    public class WELROTECBankCodaImportService : SysOperationServiceBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly Int32 __k_WELROTECBankCodaImportServiceId;
        /// <summary>
        /// Replaced by WELROTECParameters.find() in init; runImport reads its CodaModelMappingId
        /// for every import.
        /// </summary>
        private WELROTECParameters isabelParameters = new WELROTECParameters();
        private bool accountHasError;
        /// <summary>
        /// Shared record buffer: processBankAccount iterates it, and runImport reads the current
        /// record's ReportId, so the two must keep using the same buffer.
        /// </summary>
        public WELROTECAccountReport accountReport = new WELROTECAccountReport();
        /// <summary>
        /// Copied from the data contract in processImpl; when Yes, processBankAccountStatement runs
        /// BankCodaProcessing after each import.
        /// </summary>
        public NoYes processBankStatementsAfterImport;
        /// <summary>
        /// Copied from the data contract in processImpl; when Yes, processBankAccount only takes
        /// reports whose currency matches the account's currency.
        /// </summary>
        public NoYes enableCurrencyLookup;
        
        /// <summary>
        /// Static handlers: pre runs before the work and may replace the data contract; post runs
        /// after all accounts have been handled.
        /// </summary>
        public static XppPrePostDelegate processPreHandler;
        public static XppPrePostDelegate processPostHandler;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<String, Stack<Int32>> callStacks;
        
        /// <summary>
        /// Chains the delegates in processList before falling through to processImpl; processList
        /// and processTypeList are parallel lists matched by index.
        /// </summary>
        public class WELROTECBankCodaImportServiceCoCHelper
        {
        
            /// <summary>
            /// Delegates run in list order; each one continues the chain by calling nextProcess,
            /// and if a delegate does not call it, processImpl is not reached for that call.
            /// </summary>
            public static List<ProcessDelegate> processList = new List<ProcessDelegate>(4);
            
            /// <summary>
            /// Type for each delegate at the same index; a delegate runs only when the instance is
            /// of that type or a subclass.
            /// </summary>
            public static List<Type> processTypeList = new List<Type>(4);
            
            [System.Diagnostics.DebuggerHidden]
            public static void nextProcess(WELROTECBankCodaImportService instance, WELROTECBankCodaImportDataContract arg0)
            {
                // The top of this stack is the index of the next delegate to try for the current
                // process call.
                Stack<Int32> stack = instance.getCallStack("process");
                
                if (stack != null && processList != null && stack.Count > 0)
                {
                    int stackTop = stack.Peek();
                
                    if (stackTop < processList.Count)
                    {
                        // Skips entries whose type does not fit the instance. Example: types [A,
                        // B], instance of B not derived from A, top 0 → index 0 is skipped and
                        // index 1 is chosen.
                        while (stackTop < processTypeList.Count
                            && !(instance.GetType().Equals(processTypeList[stackTop]) || instance.GetType().IsSubclassOf(processTypeList[stackTop])))
                        {
                            stackTop += 1;
                        }
                        
                        if (stackTop < processList.Count)
                        {
                            ProcessDelegate next = processList[stackTop];
                            // Stores the following index before invoking, so a nested nextProcess
                            // call from the delegate resumes after it. Example: top 0 matches,
                            // then 1 is stored and delegate 0 runs.
                            stack.Pop();
                            stack.Push(stackTop + 1);
                            next.Invoke(instance, arg0);
                            
                            return;
                        }
                        
                        // No matching delegate remains; the top is left at the scanned index and
                        // control drops to processImpl below.
                        stack.Pop();
                        stack.Push(stackTop);
                    }
                }
                
                // Reached when the chain is exhausted or the stack is empty, so processImpl runs
                // once at the end of the chain.
                instance.processImpl(arg0);
            }
        }

        /// <summary>
        /// The method to process the bank statement.
        /// </summary>
        /// <param name="_dataContract">The data contract.</param>
        [System.Diagnostics.DebuggerHidden]
        public virtual void process([In]WELROTECBankCodaImportDataContract _dataContract)
        {
            // With no delegates registered, processImpl is called directly and no call stack is
            // created.
            if (WELROTECBankCodaImportServiceCoCHelper.processList.Count > 0)
            {
                Stack<Int32> stack = getCallStack("process");
                
                try
                {
                    // Each call pushes its own start index 0, so a nested process call gets a
                    // fresh walk of the chain.
                    stack.Push(0);
                    WELROTECBankCodaImportServiceCoCHelper.nextProcess(this, _dataContract);
                }
                finally
                {
                    // The finally pops even when a delegate throws; the empty stack is removed so
                    // no dictionary entry is left behind after the outermost call.
                    stack.Pop();
                    
                    if (stack.Count <= 0)
                    {
                        removeCallStack("process");
                    }
                }
            }
            else
            {
                this.processImpl(_dataContract);
            }
        }
        
        /// <summary>
        /// Runs the whole import. An exception from the license check, init or the handlers leaves
        /// the method, but an exception while handling one account is reported and the loop moves
        /// on to the next account.
        /// </summary>
        public void processImpl([In]WELROTECBankCodaImportDataContract _dataContract)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs _xppPrePostArgs = null;
            BankAccountTable bankAccountTable;
            
            try
            {
                #region To support Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportService.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportService::process", 34);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:WELROTECBankCodaImportService.process", 1, "ixsalio");
                #endregion
                
                if (processPreHandler != null || processPostHandler != null)
                {
                    // One args object serves both handlers; it is created whenever either handler
                    // is set, so the post call below always has it.
                    _xppPrePostArgs = new XppPrePostArgs(this);
                    
                    if (processPreHandler != null)
                    {
                        _xppPrePostArgs.addArg("_dataContract", _dataContract);
                        processPreHandler(_xppPrePostArgs);
                        // The pre handler may replace the contract, and the replacement is used
                        // for the rest of the method.
                        _dataContract = ((WELROTECBankCodaImportDataContract)(_xppPrePostArgs.getArg("_dataContract")));
                    }
                }
                
                DLWCLicenseChecker.check(WELROTECConstants.PackageCode);
                
                // Both options must be read before the account loop, because processBankAccount
                // and processBankAccountStatement read the fields rather than the contract.
                processBankStatementsAfterImport = _dataContract.parmProcessBankStatementsAfterImport();
                enableCurrencyLookup = _dataContract.parmEnableCurrencyLookup();
                // init throws when no CODA model mapping is configured, which stops the run before
                // any account is touched.
                init();
                bankAccountTable = new BankAccountTable();
                bankAccountTable.Search(bankAccountTable.__tablehandle());
                fieldExpr fieldExpr1 = PredefinedFunctions.newFieldExpr(bankAccountTable, BankAccountTable.__k_IBAN_ID);
                
                // This selects only bank accounts that have an IBAN and have
                // WELROTECEnableBankStatementIntegration set, the two fields joined with And.
                // Keep the field pair unchanged unless the selection rule itself is meant to
                // change.
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(fieldExpr1, PredefinedFunctions.newFieldExpr(bankAccountTable, PredefinedFunctions.Fieldname2id(bankAccountTable.__tablehandle(), "WELROTECEnableBankStatementIntegration")), @__ExpressionType.@__And), bankAccountTable);
                
                while (bankAccountTable.NextRec())
                {
                    using (SetPrefixGuard _xppContext = SetPrefixGuard.CreateSetPrefixGuard())
                    {
                        // Every infolog message raised for this account is prefixed with a label
                        // that contains the account id; the guard removes the prefix when the
                        // iteration ends.
                        _xppContext.PushPrefix(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00073"), new object[] { bankAccountTable.AccountID }));
                        
                        Int32 retryCount = PredefinedFunctions.SwapOutRetryCount();
                        IntPtr tryPrefix = IntPtr.Zero;
                        // A non-zero nestedTryFlag means this call sits inside an outer try, and
                        // then errors are passed up instead of being handled per account.
                        Int32 nestedTryFlag = PredefinedFunctions.TryStart(ref tryPrefix);
                        Int32 tryBlockLevel = 0;
                        
                        try
                        {
                            tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                            
                            try
                            {
                                PredefinedFunctions.EnterTryBlock();
                                processBankAccount(bankAccountTable);
                            }
                            catch (Exception exception)
                            {
                                PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                                CLRInterop.setCLRException(exception);
                                // Rolls back the open transaction of the failed account; reports
                                // already marked in processBankAccount keep their own committed
                                // status.
                                PredefinedFunctions.ttsabort();
                                
                                if (nestedTryFlag != 0)
                                {
                                    throw;
                                }
                                
                                // Logs the failure with the account id and continues with the next
                                // account, so one bad account does not stop the others.
                                Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00088"), new object[] { bankAccountTable.AccountID }));
                            }
                        }
                        finally
                        {
                            // Restores the prefix, try level and retry count saved before the try,
                            // whether the account succeeded or failed.
                            IntPtr removedPrefix = PredefinedFunctions.delprefix(tryPrefix);
                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            PredefinedFunctions.ReplaceRetryCount(retryCount);
                        }
                    }
                }
                
                if (processPostHandler != null)
                {
                    // The post handler receives the contract as it stood after any pre-handler
                    // replacement.
                    _xppPrePostArgs.setArg("_dataContract", _dataContract);
                    _xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    processPostHandler(_xppPrePostArgs);
                }
            }
            finally
            {
                #region To support Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportService.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportService::process", 34);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:WELROTECBankCodaImportService.process", 1, "ixsalio");
                }
                #endregion
            }
        }

        /// <summary>
        /// Loads the parameter record into isabelParameters and requires a CODA model mapping id.
        /// </summary>
        private void init()
        {
            try
            {
                #region To support Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportService.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportService::init", 43);
                #endregion
                
                isabelParameters = WELROTECParameters.find();
                
                // A zero mapping id means no mapping is configured; the error is logged and
                // thrown.
                if (isabelParameters.CodaModelMappingId == 0)
                {
                    throw XppExceptions.Throw(Global.error(LabelHelper.GetLabel("WELROTEC", "WELROTEC00071")));
                }
            }
            finally
            {
                #region To support Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportService.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportService::init", 43);
                #endregion
            }
        }

        /// <summary>
        /// Imports every open report of one bank account in Sequence order and records for each
        /// report whether it succeeded, together with the infolog content.
        /// </summary>
        private void processBankAccount([In]BankAccountTable _bankAccountTable)
        {
            try
            {
                #region To support Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportService.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportService::processBankAccount", 76);
                #endregion
                
                bool exceptionOccured = false;
                Exception exception = null;
                
                accountReport.Search(accountReport.__tablehandle());
                // The report selection is built up as an And of conditions, starting with report
                // BankAccount equal to the account's IBAN.
                binNode binNode1 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_BankAccount_ID), new valueNode(_bankAccountTable.IBAN), @__ExpressionType.@__Equal);
                notNode notNode1 = PredefinedFunctions.newNotNode(new valueNode(((int) enableCurrencyLookup)));
                // Adds (not enableCurrencyLookup) Or (Currency equals the account's CurrencyCode).
                // With the option No, the Not gives true and currency is ignored; with Yes, the
                // currencies must match.
                binNode binNode2 = PredefinedFunctions.newBinNode(binNode1, PredefinedFunctions.newBinNode(notNode1, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_Currency_ID), new valueNode(_bankAccountTable.CurrencyCode), @__ExpressionType.@__Equal), @__ExpressionType.@__Or), @__ExpressionType.@__And);
                notNode notNode2 = PredefinedFunctions.newNotNode(new valueNode(((int) enableCurrencyLookup)));
                // Adds the same option gate around Currency differing from the empty string, so
                // with the option Yes a report needs a currency value set.
                binNode binNode3 = PredefinedFunctions.newBinNode(binNode2, PredefinedFunctions.newBinNode(notNode2, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_Currency_ID), new valueNode(""), @__ExpressionType.@__NotEqual), @__ExpressionType.@__Or), @__ExpressionType.@__And);
                binNode binNode4 = PredefinedFunctions.newBinNode(binNode3, PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_Processed_ID)), @__ExpressionType.@__And);
                
                // Only reports that are neither Processed nor Consolidated are taken, so reports
                // already marked are not imported again.
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(binNode4, PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_Consolidated_ID)), @__ExpressionType.@__And), accountReport);
                FieldList orderFields = new FieldList();
                // Reports are ordered by Sequence with direction flag 1, so they are imported one
                // after another in that order.
                orderFields.Add(WELROTECAccountReport.__k_Sequence_ID, 1);
                accountReport.Order(orderFields);
                
                while (accountReport.NextRec())
                {
                    Int32 retryCount = PredefinedFunctions.SwapOutRetryCount();
                    IntPtr tryPrefix = IntPtr.Zero;
                    Int32 nestedTryFlag = PredefinedFunctions.TryStart(ref tryPrefix);
                    Int32 tryBlockLevel = 0;
                    
                    try
                    {
                        tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                        
                        try
                        {
                            try
                            {
                                PredefinedFunctions.EnterTryBlock();
                                // Writes the report id to the infolog so the messages collected
                                // for setStatus name the report.
                                Global.info(accountReport.ReportId);
                                exceptionOccured = false;
                                runImport(_bankAccountTable);
                            }
                            catch (Exception caughtException)
                            {
                                // Keeps the exception; ttsabort below discards the report's import
                                // transaction before the status is written.
                                exception = caughtException;
                                PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                                CLRInterop.setCLRException(exception);
                                PredefinedFunctions.ttsabort();
                                
                                if (nestedTryFlag != 0)
                                {
                                    throw;
                                }
                                
                                exceptionOccured = true;
                                // The exception is rethrown after the flag is set. The status
                                // write below still runs, and the exception then propagates to processImpl,
                                // which stops the remaining reports of this account.
                                throw;
                            }
                        }
                        finally
                        {
                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            bool wasInFinallyBlock = false;
                            
                            try
                            {
                                wasInFinallyBlock = PredefinedFunctions.IsInFinallyBlock();
                                PredefinedFunctions.SetIsInFinallyBlock(true);
                                PredefinedFunctions.ttsbegin();
                                // Written in its own transaction after any abort, so the status
                                // survives a failed import. Success gives (No, Yes) and failure
                                // gives (Yes, No), with the current infolog data attached.
                                accountReport.setStatus(exceptionOccured ? NoYes.Yes : NoYes.No, exceptionOccured ? NoYes.No : NoYes.Yes, Global.infolog().infologData() as object[]);
                                PredefinedFunctions.ttscommit();
                            }
                            finally
                            {
                                // Restores the caller's finally-block state even if the status
                                // write throws.
                                PredefinedFunctions.SetIsInFinallyBlock(wasInFinallyBlock);
                            }
                        }
                    }
                    finally
                    {
                        IntPtr removedPrefix = PredefinedFunctions.delprefix(tryPrefix);
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        PredefinedFunctions.ReplaceRetryCount(retryCount);
                    }
                }
            }
            finally
            {
                #region To support Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportService.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportService::processBankAccount", 76);
                #endregion
            }
        }

        /// <summary>
        /// Downloads one report and imports it, then processes the resulting statement when that
        /// option is on.
        /// </summary>
        private void runImport([In]BankAccountTable _bankAccountTable)
        {
            try
            {
                #region To support Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportService.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportService::runImport", 87);
                #endregion
                
                // A new stream for each report, filled by the connector with the report content
                // for the current accountReport record.
                System.IO.MemoryStream coda = new System.IO.MemoryStream();
                
                // The download runs before ttsbegin, so it is not part of the database
                // transaction.
                WELROTECAbstractBankConnector.construct().getAccountReport(accountReport.ReportId, coda);
                PredefinedFunctions.ttsbegin();
                
                // The import, the statement processing and the commit share one transaction; if
                // either call throws, ttscommit is skipped and processBankAccount aborts the
                // transaction.
                WELROTECImportCodaFileWithERFormatConfiguration.import(
                    _bankAccountTable
                    ,
                    isabelParameters.CodaModelMappingId
                    ,
                    coda
                );
                processBankAccountStatement(_bankAccountTable);
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                #region To support Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportService.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportService::runImport", 87);
                #endregion
            }
        }

        /// <summary>
        /// Only works when processBankStatementsAfterImport is Yes; it runs inside runImport's
        /// transaction.
        /// </summary>
        private void processBankAccountStatement([In]BankAccountTable _bankAccountTable)
        {
            try
            {
                #region To support Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportService.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportService::processBankAccountStatement", 110);
                #endregion
                
                if (processBankStatementsAfterImport == NoYes.Yes)
                {
                    BankCodaAccountStatement bankCodaAccountStatement = new BankCodaAccountStatement();
                    bankCodaAccountStatement.Find(bankCodaAccountStatement.__tablehandle());
                    // FirstOnly limits the search to one record, and the ordering below decides
                    // which record that is.
                    bankCodaAccountStatement.FirstOnly();
                    
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(bankCodaAccountStatement, BankCodaAccountStatement.__k_AccountId_ID), new valueNode(_bankAccountTable.AccountID), @__ExpressionType.@__Equal), bankCodaAccountStatement);
                    FieldList orderFields = new FieldList();
                    
                    // A sort direction of 0 orders by creation time descending, so with FirstOnly
                    // this picks the newest CODA statement for the account by AccountID, the one
                    // just imported.
                    orderFields.Add(PredefinedFunctions.Fieldname2id(bankCodaAccountStatement.__tablehandle(), "CreatedDateTime"), 0);
                    bankCodaAccountStatement.Order(orderFields);
                    bankCodaAccountStatement.EndFind();
                    
                    // When no statement exists for the account, nothing is processed and no error
                    // is raised.
                    if (TrueFalseHelper.TrueFalse(bankCodaAccountStatement))
                    {
                        var newArgs = new Args();
                        Args args = newArgs.VerifyKernelClass() as Args;
                        // BankCodaProcessing.main gets the selected statement through Args.record.
                        args.record(bankCodaAccountStatement);
                        BankCodaProcessing.main(args);
                    }
                }
            }
            finally
            {
                #region To support Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECBankCodaImportService.xpp", "Dynamics.AX.Application.WELROTECBankCodaImportService::processBankAccountStatement", 110);
                #endregion
            }
        }

        /// <summary>
        /// Creates the dictionary and the stack for a name on first request, so callers always get
        /// a non-null stack.
        /// </summary>
        private Stack<Int32> getCallStack(String _funcName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<String, Stack<Int32>>();
            }
            
            Stack<Int32> callStack;
            
            if (callStacks.TryGetValue(_funcName, out callStack))
            {
                return callStack;
            }
            else
            {
                callStack = new Stack<Int32>();
                callStacks.Add(_funcName, callStack);
                return callStack;
            }
        }
        
        /// <summary>
        /// Expects callStacks to exist already; process only calls it after getCallStack has
        /// created the dictionary.
        /// </summary>
        private void removeCallStack(String _funcName)
        {
            callStacks.Remove(_funcName);
        }
        
        public override int handle() 
        {
            // Returns the id that the static constructor looked up by class name.
            return __k_WELROTECBankCodaImportServiceId;
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(WELROTECBankCodaImportService), this);
            }
        }

        static WELROTECBankCodaImportService()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("WELROTECBankCodaImportService");
                // If the type setup or the id lookup fails, the cause is wrapped in an
                // ApplicationException, so the class cannot be used.
                __k_WELROTECBankCodaImportServiceId = PredefinedFunctions.ClassName2Id("WELROTECBankCodaImportService");
            }
            catch(Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        /// <summary>
        /// Signature of the entries in processList; nextProcess passes each one the instance and
        /// the data contract.
        /// </summary>
        public delegate void ProcessDelegate(WELROTECBankCodaImportService p0, WELROTECBankCodaImportDataContract p1);
    }
}
