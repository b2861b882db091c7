/*
 * Imports bank statements for bank accounts enabled for advanced reconciliation. process selects
 * bank accounts that match the contract's statement format and walks them one by one, and
 * processBankAccount imports each matching unprocessed account report in sequence order. Each
 * report's file is fetched from a bank connector into memory, put in temporary storage and passed
 * to a statement import batch inside its own transaction, and the report's status is written
 * afterwards. The contract field is set by process and read by processBankAccount, so process must
 * run first.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.IO;
    using Microsoft.Dynamics.Ax.Xpp;

    public sealed class WELROTECAdvancedBankReconciliationService : SysOperationServiceBase
    {
        private const int OperatorAnd = 13;
        private const int OperatorOr = 14;
        private const int OperatorEqual = 18;
        private const int OperatorNotEqual = 19;
        private const int SortAscending = 1;

        /// <summary>
        /// Holds the parameters for the current run; processBankAccount reads the currency lookup
        /// flag, the auto-match flag and the statement format id from it.
        /// </summary>
        public WELROTECAdvancedBankReconciliationContract contract;

        /// <summary>
        /// Processes the bank accounts that are enabled for advanced bank reconciliation
        /// </summary>
        /// <param name="_contract">
        /// Data contract class instance that holds all of the parameters passed to the service
        /// </param>
        public void process(WELROTECAdvancedBankReconciliationContract _contract)
        {
            DLWCLicenseChecker.check(WELROTECConstants.PackageCode);

            BankAccountTable             bankAccountTable;

            bankAccountTable = new BankAccountTable();
            this.contract = _contract;

            bankAccountTable.Search(bankAccountTable.__tablehandle());

            // The IBAN field and the enable flag are used as bare conditions, so only accounts
            // where both are set pass the filter.
            exprNode ibanFilled = PredefinedFunctions.newFieldExpr(bankAccountTable, BankAccountTable.__k_IBAN_ID);
            exprNode reconciliationEnabled = PredefinedFunctions.newFieldExpr(bankAccountTable,
                PredefinedFunctions.Fieldname2id(bankAccountTable.__tablehandle(), "WELROTECEnableAdvBankReconciliation"));
            // The contract's format id is resolved to a RecId once, and only accounts whose
            // statement format field holds that RecId are selected.
            exprNode formatMatches = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(bankAccountTable, BankAccountTable.__k_BankStatementFormat_ID),
                new valueNode(BankStatementFormat.findByFormatId(_contract.parmBankStatementFormatId()).RecId),
                OperatorEqual);

            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(ibanFilled, reconciliationEnabled, OperatorAnd),
                    formatMatches,
                    OperatorAnd),
                bankAccountTable);

            // Each account is processed separately, so an exception from one account is logged and
            // the loop moves on to the next account.
            while (bankAccountTable.NextRec())
            {
                try
                {
                    this.processBankAccount(bankAccountTable);
                }
                catch (Exception)
                {
                    PredefinedFunctions.ttsabort();
                    // The error message names the account whose processing failed.
                    Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00088"), new object[] { bankAccountTable.AccountID }));
                }
            }
        }

        /// <summary>
        /// Process the bank account
        /// </summary>
        /// <param name="_bankAccountTable">
        /// The <c>BankAccountTable</c> record.
        /// </param>
        protected void processBankAccount(BankAccountTable _bankAccountTable)
        {
            WELROTECAccountReport           accountReport = new WELROTECAccountReport();
            bool                         reportError = false;

            // The flag becomes 0 or 1 so it can be negated inside the query's expression tree.
            int enableCurrencyLookup = Convert.ToInt32(contract.parmEnableCurrencyLookup());

            accountReport.Search(accountReport.__tablehandle());

            exprNode accountMatches = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_BankAccount_ID),
                new valueNode(_bankAccountTable.IBAN),
                OperatorEqual);
            // With lookup off, the negated flag is true and the currency test is skipped; with
            // lookup on, the report currency must equal the account currency. For example, a flag
            // of 0 gives NOT 0, which is true, so reports in any currency match.
            exprNode currencyMatches = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newNotNode(new valueNode(enableCurrencyLookup)),
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_Currency_ID),
                    new valueNode(_bankAccountTable.CurrencyCode),
                    OperatorEqual),
                OperatorOr);
            // With lookup on, reports with no currency are also excluded.
            exprNode currencyFilled = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newNotNode(new valueNode(enableCurrencyLookup)),
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_Currency_ID),
                    new valueNode(""),
                    OperatorNotEqual),
                OperatorOr);
            // Reports already marked processed are left out, so a report is imported once unless
            // its flag is reset.
            exprNode notProcessed = PredefinedFunctions.newNotNode(
                PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_Processed_ID));

            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(accountMatches, currencyMatches, OperatorAnd),
                        currencyFilled,
                        OperatorAnd),
                    notProcessed,
                    OperatorAnd),
                accountReport);

            FieldList sortFields = new FieldList();
            // Reports are imported in ascending sequence order.
            sortFields.Add(WELROTECAccountReport.__k_Sequence_ID, SortAscending);
            accountReport.Order(sortFields);

            while (accountReport.NextRec())
            {
                try
                {
                    // The report id is logged first, so it appears in the infolog data stored on
                    // failure.
                    Global.info(accountReport.ReportId);
                    PredefinedFunctions.ttsbegin();

                    // Reset for each report so an earlier failure doesn't mark later reports.
                    reportError = false;

                    MemoryStream outputStream = new MemoryStream();
                    // The connector writes the report file into the in-memory stream, which is
                    // then sent to temporary storage under the report's file name.
                    WELROTECAbstractBankConnector.construct().getAccountReport(accountReport.ReportId, outputStream);

                    FileUploadTemporaryStorageResult uploadResult = DataFileImportExportUtils_W.sendFileToTempStore(outputStream, accountReport.Filename, "BankStatementFileTemporaryStorageStrategy");

                    BankStatementImportBatch batch = BankStatementImportBatch.construct();

                    // The batch gets the stored file's name, URL and id, the account, the
                    // auto-match flag and the format RecId before it runs.
                    WELROTECBankStatementImportBatchClass_Extension.WELROTECInitialize(batch, uploadResult.getFileName(), uploadResult.getDownloadUrl(), uploadResult.getFileId(), _bankAccountTable.AccountID, contract.parmMatchAutoAfterImport(), BankStatementFormat.findByFormatId(contract.parmBankStatementFormatId()).RecId);
                    batch.runOperation();

                    PredefinedFunctions.ttscommit();
                }
                catch (Exception)
                {
                    // The report's transaction is rolled back, and the rethrow ends this account's
                    // loop, so later reports of the same account wait for another run.
                    PredefinedFunctions.ttsabort();
                    reportError = true;
                    throw;
                }
                finally
                {
                    // Runs after the commit or the abort. On failure the first argument is Yes,
                    // the second No and the current infolog data is passed; on success it is the
                    // reverse, with an empty container.
                    accountReport.setStatus(reportError ? NoYes.Yes : NoYes.No, reportError ? NoYes.No : NoYes.Yes, reportError ? Global.infolog().infologData() : ContainerHelper.connull);
                }
            }
        }
    }
}
