/*
 * Imports consolidated bank account reports, one IBAN at a time, and records the outcome of each.
 * process loads parameters and walks every unprocessed consolidated report with the configured
 * file format in sequence order. For each report, processAccountReport finds the bank account for
 * each IBAN detail and switches to that account's company. It then calls
 * importAccountReportIbanDetail, which cuts that IBAN's block out of the downloaded file and
 * imports it. The shared fields accountReport, accountReportIbanDetail and bankAccountTable hold
 * the current rows, so each step reads the row the step before it selected.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class WELROTECAccountReportConsolidatedService : SysOperationServiceBase
    {
        /// <summary>
        /// Loaded by init, which must run before the report query because the query filters on its
        /// file format and the import uses its mapping id.
        /// </summary>
        private WELROTECParameters isabelParameters = new WELROTECParameters();
        private bool            accountHasError;
        /// <summary>
        /// Cursor over the selected reports; its current row supplies the ReportId used by every
        /// later step.
        /// </summary>
        public WELROTECAccountReport               accountReport = new WELROTECAccountReport();
        public WELROTECAccountReportIBANDetail     accountReportIbanDetail = new WELROTECAccountReportIBANDetail();
        /// <summary>
        /// Set for each IBAN in processAccountReport and read by the import and statement
        /// processing that follow, so it always refers to the IBAN being handled.
        /// </summary>
        public BankAccountTable                bankAccountTable = new BankAccountTable();
        public NoYes                        processBankStatementsAfterImport;
        public NoYes                        enableCurrencyLookup;

        /// <summary>
        /// Entry point
        /// </summary>
        /// <remarks>
        /// Main method where the consolidated account reports that are not processed yet are fetched and imported per IBAN.
        /// </remarks>
        public virtual void process(WELROTECAccountReportConsolidatedDataContract _dataContract)
        {
            // The license check comes first, so an unlicensed run stops before any parameter is
            // read or any record is changed.
            DLWCLicenseChecker.check(WELROTECConstants.PackageCode);

            processBankStatementsAfterImport = _dataContract.parmProcessBankStatementsAfterImport();
            enableCurrencyLookup = _dataContract.parmEnableCurrencyLookup();

            this.init();

            accountReport.Search(accountReport.__tablehandle());

            exprNode notProcessedAndConsolidated = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_Processed_ID)),
                PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_Consolidated_ID),
                @__ExpressionType.@__And);

            exprNode matchingFileFormat = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(accountReport, WELROTECAccountReport.__k_FileFormat_ID),
                new valueNode(isabelParameters.AccountReportCodaFileFormat),
                @__ExpressionType.@__Equal);

            // Selects reports where Processed is false, Consolidated is true and FileFormat equals
            // the configured account report format.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(notProcessedAndConsolidated, matchingFileFormat, @__ExpressionType.@__And), accountReport);

            FieldList orderFields = new FieldList();
            orderFields.Add(WELROTECAccountReport.__k_Sequence_ID, 1);
            accountReport.Order(orderFields);

            while (accountReport.NextRec())
            {
                this.processAccountReport();
            }
        }

        /// <summary>
        /// Initializes configuration parameters used in the execution of the account report import.
        /// </summary>
        private void init()
        {
            isabelParameters    = WELROTECParameters.find();

            // A mapping id of zero means no import mapping is set up, so the whole run stops here
            // before any report is touched.
            if (isabelParameters.CodaModelMappingId == 0)
            {
                throw XppExceptions.Throw(Global.error(LabelHelper.GetLabel("WELROTEC", "WELROTEC00071")));
            }
        }

        private void processAccountReport()
        {
            bool            hasErrors = false, isImported = false;
            Info            infolog = (Info)XppObjectBase.GetInfologVar();

            // Opened for update because the finally block below writes each detail row's Info
            // field back.
            accountReportIbanDetail.Search(accountReportIbanDetail.__tablehandle());
            accountReportIbanDetail.ForUpdate();

            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(accountReportIbanDetail, WELROTECAccountReportIBANDetail.__k_ReportId_ID),
                    new valueNode(accountReport.ReportId),
                    @__ExpressionType.@__Equal),
                accountReportIbanDetail);

            while (accountReportIbanDetail.NextRec())
            {
                try
                {
                    using (SetPrefixGuard prefixGuard = SetPrefixGuard.CreateSetPrefixGuard())
                    {
                        // Clearing the infolog for each IBAN means the Info saved in the finally
                        // block holds only that IBAN's messages.
                        infolog.clear();

                        // Every message logged inside this block carries the report id and the
                        // IBAN as a prefix.
                        prefixGuard.PushPrefix(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00099"), new object[] { accountReport.ReportId, accountReportIbanDetail.IBAN }));

                        switch (enableCurrencyLookup)
                        {
                            case NoYes.No  : bankAccountTable  = WELROTECBankAccountTableTable_Extension.WELROTECFindIbanCrossCompany(accountReportIbanDetail.IBAN); break;
                            case NoYes.Yes : bankAccountTable  = WELROTECBankAccountTableTable_Extension.WELROTECFindIbanCurrencyCrossCompany(accountReportIbanDetail.IBAN, accountReportIbanDetail.Currency); break;
                        }

                        // A missing bank account, or one with statement integration switched off,
                        // raises a warning. The catch block turns that into hasErrors, and the
                        // loop moves on to the next IBAN.
                        if (!TrueFalseHelper.TrueFalse(bankAccountTable)
                            || (NoYes)bankAccountTable.getFieldValue("WELROTECEnableBankStatementIntegration") == NoYes.No)
                        {
                            throw XppExceptions.Throw(Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00101"), new object[] { accountReportIbanDetail.IBAN })));
                        }

                        // The import runs in the bank account's own company, because the lookup
                        // above searches across companies.
                        using (PredefinedFunctions.changecompany(bankAccountTable.dataAreaId))
                        {
                            this.importAccountReportIbanDetail();
                        }

                        // Set when any single IBAN imports; a report can end up with both
                        // isImported and hasErrors true.
                        isImported  = true;

                        Global.info(LabelHelper.GetLabel("WELROTEC", "WELROTEC00103"));
                    }
                }
                catch (System.Exception exception)
                {
                    // Aborts any open transaction from the failed import so the outcome can still
                    // be saved in the finally block below, and reverts its interop assert so the
                    // next IBAN can assert again.
                    PredefinedFunctions.ttsabort();
                    CodeAccessPermission.revertAssert();

                    Global.warning(exception.Message);

                    hasErrors   = true;
                }
                finally
                {
                    // The detail row is saved whether the import succeeded or failed, in a
                    // transaction of its own, after any failed one was aborted.
                    PredefinedFunctions.ttsbegin();

                    accountReportIbanDetail.Info    = infolog.infologData();
                    accountReportIbanDetail.Update();

                    PredefinedFunctions.ttscommit();
                }
            }

            PredefinedFunctions.ttsbegin();

            // Both flags cover every IBAN of the report; for example, one IBAN imported and one
            // failing gives Yes, Yes.
            accountReport.setConsolidatedStatus(hasErrors ? NoYes.Yes : NoYes.No, isImported ? NoYes.Yes : NoYes.No);

            PredefinedFunctions.ttscommit();

            if (accountReport.HasError == NoYes.Yes)
            {
                Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00100"), new object[] { accountReport.ReportId }));
            }
        }

        private void importAccountReportIbanDetail()
        {
            string              line;
            string              recordType;
            string              ibanNumber = PredefinedFunctions.GetNullString();
            List                accountReportLines = new List(Types.String);
            // Asserted because the method uses .NET stream types. It is reverted on success at the
            // end, or in the caller's catch block on failure.
            InteropPermission   localInterop = new InteropPermission(InteropKind.ClrInterop);

            localInterop.assert();

            System.IO.MemoryStream  ms = new System.IO.MemoryStream();

            // The connector downloads the whole consolidated report into ms. The file can hold
            // blocks for many IBANs.
            WELROTECAbstractBankConnector.construct().getAccountReport(accountReport.ReportId, ms);

            System.IO.StreamReader  sr = new System.IO.StreamReader(ms);

            line = sr.ReadLine();

            // Reading stops at end of stream or at the first empty line.
            while (!string.IsNullOrEmpty(line))
            {
                recordType = PredefinedFunctions.Substr(line, 1, 1);

                switch (recordType)
                {
                    // A record of type 0 opens a new block, so lines collected for an earlier IBAN
                    // are dropped.
                    case "0":
                        accountReportLines    = new List(Types.String);
                        break;

                    case "1":
                        // Takes the 16 characters starting at position 6 of a type 1 record as the
                        // block's IBAN.
                        ibanNumber  = PredefinedFunctions.Substr(line, 6, 16);
                        break;
                }

                accountReportLines.addEnd(line);

                // A type 9 record closes a block. If the IBAN matches the current detail, the list
                // now holds exactly that block, from its 0 record through its 9 record. If no
                // block matches, the list keeps whatever followed the last 0 record.
                if (recordType == "9" && EqualHelper.Equal(ibanNumber, accountReportIbanDetail.IBAN))
                {
                    break;
                }

                line = sr.ReadLine();
            }

            sr.Close();
            sr.Dispose();

            System.IO.MemoryStream  msRes = new System.IO.MemoryStream();
            System.IO.StreamWriter  swRes = new System.IO.StreamWriter(msRes);

            ListEnumerator  le = accountReportLines.getEnumerator();

            while (le.Movenext())
            {
                swRes.WriteLine(le.Current());
            }

            swRes.Flush();

            // Rewinds the stream so the importer reads the rebuilt block from its start rather
            // than from the end left by the writes.
            if (msRes.CanSeek)
            {
                msRes.Seek(0, System.IO.SeekOrigin.Begin);
            }

            // Import and statement processing share one transaction, so a failure in either one
            // undoes both.
            PredefinedFunctions.ttsbegin();

            WELROTECImportCodaFileWithERFormatConfiguration.import(bankAccountTable, isabelParameters.CodaModelMappingId, msRes);

            this.processBankAccountStatement();

            PredefinedFunctions.ttscommit();

            CodeAccessPermission.revertAssert();
        }

        private void processBankAccountStatement()
        {
            BankCodaAccountStatement    bankAccountStatement = new BankCodaAccountStatement();
            Args                        args    = new Args();

            // Statements are processed only when the data contract asked for it.
            if (processBankStatementsAfterImport == NoYes.No)
            {
                return;
            }

            bankAccountStatement.Find(bankAccountStatement.__tablehandle());
            // Together with the creation time ordering, this fetches a single statement for the
            // account: the first one in CreatedDateTime order.
            bankAccountStatement.FirstOnly();

            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(bankAccountStatement, BankCodaAccountStatement.__k_AccountId_ID),
                    new valueNode(bankAccountTable.AccountID),
                    @__ExpressionType.@__Equal),
                bankAccountStatement);

            FieldList orderFields = new FieldList();
            orderFields.Add(PredefinedFunctions.Fieldname2id(bankAccountStatement.__tablehandle(), "CreatedDateTime"), 0);
            bankAccountStatement.Order(orderFields);

            bankAccountStatement.EndFind();

            // When no statement exists for the account, nothing is processed and no error is
            // raised.
            if (TrueFalseHelper.TrueFalse(bankAccountStatement))
            {
                args.record(bankAccountStatement);

                BankCodaProcessing.main(args);
            }
        }
    }
}
