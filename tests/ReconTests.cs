/*
 * Exercises the advanced bank reconciliation import and its format entity. Each test seeds rows
 * with Insert and drops statement files into the mailbox's account-reports folder. It then runs
 * the service, controller, entity or connector, and checks the imported
 * BankStmtISOAccountStatement rows and the Processed and HasError flags on WELROTECAccountReport.
 * Process builds a CAMT contract with automatic matching and calls processBankAccount by name, so
 * the import is checked apart from the controller. The controller tests instead run into the
 * licence refusal. The format rows decide which fetched files the connector keeps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>Advanced bank reconciliation import (behind the licence check) and the reconciliation format entity.</summary>
    public class ReconTests : HostTest
    {
        /// <summary>
        /// Writes one line per array element into Mailbox/account-reports, the folder the fetch and
        /// import read, so three elements give a three-line file.
        /// </summary>
        void Mail(string file, params string[] lines) => System.IO.File.WriteAllLines(Path.Combine(Mailbox, "account-reports", file), lines);

        /// <summary>
        /// Creates an EUR account with advanced reconciliation enabled, linked to a statement
        /// format row by the RecId the caller takes straight from the BankStatementFormat insert.
        /// </summary>
        static BankAccountTable Account(string id, string iban, long formatRecId)
            => (BankAccountTable)Insert("BankAccountTable", "AccountID=" + id, "IBAN=" + iban, "CurrencyCode=EUR WELROTECEnableAdvBankReconciliation=Yes",
                "BankStatementFormat=" + formatRecId);

        /// <summary>
        /// Seeds a report row without a fetch; ReportId and Filename are both the file name so Find
        /// can look it up by name, and Processed defaults to No so the row is a candidate for
        /// import.
        /// </summary>
        static void Report(string file, string iban, string currency, long sequence, string processed = "No")
            => Insert("WELROTECAccountReport", "ReportId=" + file, "Filename=" + file, "BankAccount=" + iban, "Currency=" + currency,
                "Sequence=" + sequence, "Processed=" + processed);

        static WELROTECAccountReport Find(string reportId) => WELROTECAccountReport.find(reportId);

        /// <summary>The service's processBankAccount, the step after the licence check, for one account.</summary>
        static void Process(BankAccountTable account, NoYes currencyLookup = NoYes.No)
        {
            // Only currency lookup varies between tests; parmMatchAutoAfterImport Yes is what the
            // first test reads back as MatchAutoAfterImport on the imported statement.
            var contract = new WELROTECAdvancedBankReconciliationContract();
            contract.parmBankStatementFormatId("CAMT");
            contract.parmMatchAutoAfterImport(NoYes.Yes);
            contract.parmEnableCurrencyLookup(currencyLookup);
            var service = new WELROTECAdvancedBankReconciliationService { contract = contract };
            Call(service, "processBankAccount", account);
        }

        /// <summary>
        /// Every imported ISO statement of the current company, which the assertions compare by
        /// file name.
        /// </summary>
        static List<BankStmtISOAccountStatement> Statements() => Client.List("BankStmtISOAccountStatement").Cast<BankStmtISOAccountStatement>().ToList();

        [Fact]
        public void ImportBehindTheCheckImportsTheAccountsFetchedUnprocessedReportsAndMarksThemProcessed()
        {
            // The CAMT format row maps to XML before the fetch, and both files are mailed before
            // getAccountReports creates their report rows.
            Connect();
            Insert("WELROTECAdvBankReconciliationFormat", "StatementFormatId=CAMT IsabelConnectFormat=XML");
            var account = Account("BNP", "BE62510007547061", Insert("BankStatementFormat", "FormatId=CAMT").RecId);
            const string statement = "<BkToCstmrStmt><Stmt><Acct><Id><IBAN>{0}</IBAN></Id><Ccy>EUR</Ccy></Acct></Stmt></BkToCstmrStmt>";
            Mail("t03-bnp.xml", "<Document xmlns=\"urn:iso:std:iso:20022:tech:xsd:camt.053.001.02\">", string.Format(statement, "BE62510007547061"), "</Document>");
            Mail("t04-other.xml", "<Document>", string.Format(statement, "BE71096123456769"), "</Document>");
            // r0.xml is already Processed and has no file, so it must be skipped for the import to
            // succeed.
            Report("r0.xml", "BE62510007547061", "EUR", 0, processed: "Yes");
            Call(new WELROTECAccountReportService(), "getAccountReports");

            // Only the BNP account is processed, so the report for the other IBAN must stay
            // unprocessed.
            Process(account);

            var imported = Assert.Single(Statements());
            // LineCount 3 matches the three lines mailed for t03-bnp.xml.
            Assert.Equal(("BNP", "t03-bnp.xml", "CAMT", NoYes.Yes, 3), (imported.BankAccountTable, imported.ImportFileName, imported.StatementFormat, imported.MatchAutoAfterImport, imported.LineCount));
            var report = Find("t03-bnp.xml");
            // FileFormat XML matches the IsabelConnectFormat given for the CAMT format row.
            Assert.Equal(("BE62510007547061", "EUR", "XML", NoYes.Yes, NoYes.No), (report.BankAccount, report.Currency, report.FileFormat, report.Processed, report.HasError));
            Assert.Equal(NoYes.No, Find("t04-other.xml").Processed);
        }

        [Fact]
        public void CurrencyLookupTakesOnlyReportsInTheAccountCurrency()
        {
            // Only eur.camt has a file: usd.camt and none.camt stay unprocessed only because the
            // lookup skips other currencies and an empty currency alike.
            Connect();
            var account = Account("ACC1", "BE68539007547034", Insert("BankStatementFormat", "FormatId=CAMT").RecId);
            Mail("eur.camt", "<Document/>");
            Report("eur.camt", "BE68539007547034", "EUR", 1);
            Report("usd.camt", "BE68539007547034", "USD", 2);
            Report("none.camt", "BE68539007547034", "", 3);

            Process(account, NoYes.Yes);

            Assert.Equal(new[] { "eur.camt" }, Statements().Select(s => s.ImportFileName));
            Assert.Equal((NoYes.Yes, NoYes.No, NoYes.No), (Find("eur.camt").Processed, Find("usd.camt").Processed, Find("none.camt").Processed));
        }

        [Fact]
        public void AFailedReportIsMarkedWithItsErrorAndStopsTheAccount()
        {
            // ACC1 gets three reports in Sequence 1 to 3 with r2.camt empty, and ACC2 gets one
            // report whose file is never mailed.
            Connect();
            var account = Account("ACC1", "BE68539007547034", Insert("BankStatementFormat", "FormatId=CAMT").RecId);
            Mail("r1.camt", "<Document/>");
            Mail("r2.camt", "");
            Mail("r3.camt", "<Document/>");
            Report("r1.camt", "BE68539007547034", "EUR", 1);
            Report("r2.camt", "BE68539007547034", "EUR", 2);
            Report("r3.camt", "BE68539007547034", "EUR", 3);
            Report("gone.camt", "BE71096123456769", "EUR", 1);
            var other = Account("ACC2", "BE71096123456769", account.BankStatementFormat);

            // The empty r2.camt raises an XppException that ends ACC1's run before r3.camt is
            // read; ACC2 fails on its missing file with an exception whose type the test leaves
            // open.
            Assert.Throws<XppException>(() => Process(account));
            Assert.ThrowsAny<Exception>(() => Process(other));

            Assert.Equal(new[] { "r1.camt" }, Statements().Select(s => s.ImportFileName));
            // r1.camt, imported before the failure, keeps Processed Yes without an error.
            Assert.Equal((NoYes.Yes, NoYes.No), (Find("r1.camt").Processed, Find("r1.camt").HasError));
            var failed = Find("r2.camt");
            Assert.Equal((NoYes.No, NoYes.Yes), (failed.Processed, failed.HasError));
            // Each Info entry is a container whose second element is the message text.
            Assert.Contains(failed.Info, l => ((object[])l)[1].ToString().Contains("r2.camt is empty"));
            Assert.Equal(NoYes.No, Find("r3.camt").Processed);
            Assert.Equal(NoYes.Yes, Find("gone.camt").HasError);
        }

        [Fact]
        public void ControllerBuildsItsDialogThenRefusesAnEmptyFormatAndAFormatByLicence()
        {
            // With only parmMatchAutoAfterImport set, startOperation builds the dialog and then
            // stops on the empty statement format with the logged message.
            var controller = WELROTECAdvancedBankReconciliationController.construct();
            Client.ParmValues = new(StringComparer.OrdinalIgnoreCase) { ["parmMatchAutoAfterImport"] = "Yes" };
            controller.startOperation();

            var builder = Assert.IsType<WELROTECAdvancedBankReconciliationUIBuilder>(controller.UIBuilder);
            Assert.Same(controller.getDataContractObject(), builder.contract);
            // The format field's lookup override points at the builder's lookupStatementFormat,
            // which the next test drives.
            var lookup = builder.bindInfo().getDialogField(builder.contract, "parmBankStatementFormatId").Overrides["lookup"];
            Assert.Equal(("lookupStatementFormat", (object)builder), lookup);
            Assert.Equal("A bank statement format must be given.", Log);

            // Clearing the infolog leaves only the second run's messages for the assertion.
            Infolog.Lines.Clear();
            Client.ParmValues = new(StringComparer.OrdinalIgnoreCase) { ["parmBankStatementFormatId"] = "CAMT" };
            // With a format given, the run gets as far as the licence refusal and imports nothing.
            Client.Run("WELROTECAdvancedBankReconciliationController", new Args());
            Assert.Contains("not licensed", Log);
            Assert.Empty(Statements());
        }

        [Fact]
        public void StatementFormatLookupOfTheDialogListsEachFormat()
        {
            Insert("WELROTECAdvBankReconciliationFormat", "StatementFormatId=CAMT IsabelConnectFormat=XML");
            Insert("WELROTECAdvBankReconciliationFormat", "StatementFormatId=MT IsabelConnectFormat=MT940");
            Client.Run("WELROTECAdvancedBankReconciliationController", new Args());
            var output = new StringWriter();
            var stdout = Console.Out;
            // The lookup writes its rows to the console, so the output is captured and the
            // original writer is restored in finally, even if the lookup throws.
            Console.SetOut(output);
            try { Client.Lookup("parmBankStatementFormatId"); }
            finally { Console.SetOut(stdout); }
            // One indented line per format row; empty entries from the trailing newline are
            // dropped.
            Assert.Equal(new[] { "  lookup StatementFormatId=CAMT", "  lookup StatementFormatId=MT" }, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void FormatEntityImportsUpdatesAndDeletesFormatsThatTheConnectorThenKeeps()
        {
            Connect();
            // Importing CAMT a second time updates its row instead of adding one, and OLD is
            // inserted and then deleted, leaving CAMT=CAMT and MT=MT940.
            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", Fields("StatementFormatId=CAMT", "IsabelConnectFormat=XML"));
            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", Fields("StatementFormatId=MT", "IsabelConnectFormat=MT940"));
            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", Fields("StatementFormatId=CAMT", "IsabelConnectFormat=CAMT"));
            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", Fields("StatementFormatId=OLD", "IsabelConnectFormat=OLD"));
            DataEntityImport.Delete("WELROTECAdvBankReconciliationFormatEntity", Fields("StatementFormatId=OLD"));

            var rows = Client.List("WELROTECAdvBankReconciliationFormat").Cast<WELROTECAdvBankReconciliationFormat>().Select(r => r.StatementFormatId + "=" + r.IsabelConnectFormat);
            Assert.Equal(new[] { "CAMT=CAMT", "MT=MT940" }, rows);

            // After the update no format maps to XML, so of these three files only a.camt and
            // b.mt940 match a configured connector format.
            Mail("a.camt", "<Document/>");
            Mail("b.mt940", ":20:X");
            Mail("c.xml", "<x/>");
            // The cast fails if construct returns another connector type.
            var connector = (WELROTECIbanityIsabelConnector)WELROTECAbstractBankConnector.construct();
            var list = connector.getAccountReportList("");
            var kept = new List<string>();
            var e = list.getEnumerator();
            while (e.moveNext()) kept.Add((string)((object[])e.current())[0]);
            Assert.Equal(new[] { "a.camt", "b.mt940" }, kept);
        }

        [Fact]
        public void FormatEntityRefusesAMissingKeyADuplicateInsertAMissingRowAndADisabledConfigurationKey()
        {
            // An import without the key logs the mandatory-field message instead of throwing.
            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", Fields("IsabelConnectFormat=CAMT"));
            Assert.Contains("StatementFormatId' must be filled in", Log);

            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", Fields("StatementFormatId=CAMT", "IsabelConnectFormat=CAMT"));
            // A direct insert of an existing key throws, whereas the entity import in the previous
            // test updated the row.
            Assert.Throws<XppException>(() => Client.Insert("WELROTECAdvBankReconciliationFormatEntity", Fields("StatementFormatId=CAMT", "IsabelConnectFormat=XML")));
            Assert.Contains("already exists", Log);

            Infolog.Lines.Clear();
            DataEntityImport.Delete("WELROTECAdvBankReconciliationFormatEntity", Fields("StatementFormatId=NONE"));
            Assert.Contains("was not found", Log);

            // The key is disabled for one import only; Clear in finally empties the whole set so
            // later tests see every key enabled.
            Global.DisabledConfigurationKeys.Add("WELROTEC");
            try { DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", Fields("StatementFormatId=MT", "IsabelConnectFormat=MT940")); }
            finally { Global.DisabledConfigurationKeys.Clear(); }
            Assert.Contains("configuration key WELROTEC", Log);

            // Of all the attempts, only the first CAMT row was stored, and its value is still
            // CAMT.
            var format = Assert.Single(Client.List("WELROTECAdvBankReconciliationFormat").Cast<WELROTECAdvBankReconciliationFormat>());
            Assert.Equal("CAMT", format.IsabelConnectFormat);
        }
    }
}
