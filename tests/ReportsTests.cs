/*
 * Tests the account report flow and CODA handling: fetching mailbox files into
 * WELROTECAccountReport rows, importing single and consolidated CODA reports into
 * BankCodaAccountStatement, uploading files, and the related forms and menu items. The constructor
 * connects DAT and gives it a CODA model mapping and parameter row. Other companies get a
 * connection or parameters only when a test calls the company overloads. Statement builds CODA
 * records and Coda joins one or more statements into a file, so a consolidated file is just
 * several statements in one. Services get their fields set directly, then init and the processing
 * method are called by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Client.ServerForm.Contexts;
using Xunit;
using AccountReport = Dynamics.AX.Application.WELROTECAccountReport;
using IbanDetail = Dynamics.AX.Application.WELROTECAccountReportIBANDetail;

namespace Tests
{
    /// <summary>Account reports (fetch, consolidated import, download, set processed, forms) and CODA.</summary>
    public class ReportsTests : HostTest
    {
        /// <summary>
        /// Iban1 and Iban2 map to different accounts and, in several tests, to different companies.
        /// </summary>
        const string Iban1 = "BE68539007547034", Iban2 = "BE71096123456769";
        /// <summary>
        /// RecId of the CODA mapping; Parameters stores it as CodaModelMappingId, and the ER test
        /// passes it straight to import.
        /// </summary>
        long mappingId;

        /// <summary>
        /// xUnit builds a new instance per test, so every test starts with DAT connected and
        /// configured for CODA, while BE2 has neither until a test adds them.
        /// </summary>
        public ReportsTests()
        {
            Connect();
            mappingId = Insert("ERModelMappingTable", "Name=CODA").RecId;
            Parameters("DAT");
        }

        /// <summary>Another company's connection on the same mailbox, linked by the user (consent at the bank).</summary>
        void Connect(string company)
        {
            // The company scope is disposed after Connect, so later calls run in the default
            // company again.
            using (PredefinedFunctions.changecompany(company)) Connect();
        }

        void Parameters(string company)
        {
            using (PredefinedFunctions.changecompany(company))
                Insert("WELROTECParameters", "CodaModelMappingId=" + mappingId, "AccountReportCodaFileFormat=CODA");
        }

        // CODA lines of 128 characters: one statement (records 0, 1, 21 per movement, 8, 9).
        static string Amount(decimal v) => (v < 0 ? "1" : "0") + ((long)(Math.Abs(v) * 1000)).ToString("D15");
        /// <summary>
        /// Amount writes a sign digit and the value in thousandths over fifteen digits: 250.5 gives
        /// 0 then 000000000250500, and -75.25 gives 1 then 000000000075250.
        /// </summary>
        static IEnumerable<string> Statement(string iban, string number, decimal old, string date, params decimal[] moves)
        {
            // Padding to 127 and appending one character makes the 128-character record.
            yield return ("0" + "0000" + date + "72505").PadRight(127) + "2";
            yield return ("12" + number + iban + new string(' ', 18) + "EUR" + Amount(old) + "020624" + "Holder".PadRight(26) + "Account".PadRight(35) + number);
            // Movements are numbered from 0001, and each carries its own amount plus the statement
            // date and number.
            for (int i = 0; i < moves.Length; i++)
                yield return "21" + (i + 1).ToString("D4") + "0000" + "REF".PadRight(21) + Amount(moves[i]) + date + "00150000" + "0" + ("Move " + (i + 1)).PadRight(53) + date + number + "00 0";
            // The closing balance is the opening one plus all movements: 1000 + 250.5 - 75.25
            // gives 1175.25, the value the import tests expect.
            yield return ("8" + number + iban + new string(' ', 18) + "EUR" + Amount(old + moves.Sum()) + date).PadRight(127) + "0";
            // The count is moves.Length + 2, so two movements give 000004.
            yield return ("9" + new string(' ', 15) + (moves.Length + 2).ToString("D6")).PadRight(127) + "2";
        }
        /// <summary>
        /// Statements are joined by newlines and the file ends with one, so passing two statements
        /// yields a consolidated file.
        /// </summary>
        static string Coda(params IEnumerable<string>[] statements) => string.Join("\n", statements.SelectMany(s => s)) + "\n";
        void Mail(string name, string content) => System.IO.File.WriteAllText(Path.Combine(Mailbox, "account-reports", name), content);
        /// <summary>
        /// Gives a real path for File.UploadPath in the upload tests.
        /// </summary>
        static string TempFile(string content) { string p = Path.GetTempFileName(); System.IO.File.WriteAllText(p, content); return p; }

        /// <summary>
        /// Reads the table inside a scope for the given company, so rows of DAT and BE2 are checked
        /// separately.
        /// </summary>
        static List<T> Rows<T>(string table, string company = "DAT") where T : Common
        {
            using (PredefinedFunctions.changecompany(company)) return Client.List(table).Cast<T>().ToList();
        }
        /// <summary>
        /// Integration defaults to Yes so the account takes part in CODA import; the form test
        /// passes No to see the other button.
        /// </summary>
        static BankAccountTable Account(string company, string id, string iban, string currency = "EUR", string integration = "Yes")
        {
            using (PredefinedFunctions.changecompany(company))
                return (BankAccountTable)Insert("BankAccountTable", "AccountID=" + id, "IBAN=" + iban, "CurrencyCode=" + currency, "WELROTECEnableBankStatementIntegration=" + integration);
        }
        static void Fetch() => Call(new WELROTECAccountReportService(), "getAccountReports");

        [Fact]
        public void GatedJobsEndInTheLicenceRefusal()
        {
            // The three batch controllers and the form all end in the licence refusal, which is
            // why exactly 4 error lines of kind 3 are expected and no report is fetched.
            Client.Run("WELROTECAccountReportController", new Args());
            Client.ParmValues = new(StringComparer.OrdinalIgnoreCase) { ["parmEnableCurrencyLookup"] = "Yes" };
            Client.Run("WELROTECAccountReportConsolidatedController", new Args());
            Client.ParmValues = new(StringComparer.OrdinalIgnoreCase) { ["parmProcessBankStatementsAfterImport"] = "Yes" };
            Client.Run("WELROTECBankCodaImportController", new Args());
            Client.ParmValues.Clear();
            Assert.Null(Client.OpenForm("WELROTECAccountReport", new Args("WELROTECAccountReport")));
            string refusal = PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWC", "NotLicensedError"), "isabel-connector");
            Assert.Equal(4, Infolog.Lines.Count(l => l.kind == 3 && l.text == refusal));
            Assert.Empty(Rows<AccountReport>("WELROTECAccountReport"));
        }

        // Fetch (behind the check): one report per kept file, Sequence in order, the consolidated one split per account.
        [Fact]
        public void FetchCreatesReportsAndSplitsTheConsolidatedOne()
        {
            // b-consolidated.cod holds two statements for different IBANs; a-single.cod is
            // expected to get Sequence 1 and b-consolidated.cod Sequence 2.
            Mail("a-single.cod", Coda(Statement(Iban1, "001", 100, "030624", 5)));
            Mail("b-consolidated.cod", Coda(Statement(Iban1, "002", 100, "030624", 5), Statement(Iban2, "007", 50, "030624", -5)));
            Fetch();
            var reports = Rows<AccountReport>("WELROTECAccountReport").OrderBy(r => r.Sequence).ToList();
            Assert.Equal(new[] { "a-single.cod", "b-consolidated.cod" }, reports.Select(r => r.ReportId));
            Assert.Equal(new long[] { 1, 2 }, reports.Select(r => r.Sequence));
            Assert.Equal((Iban1, "EUR", NoYes.No), (reports[0].BankAccount, reports[0].Currency, reports[0].Consolidated));
            // A consolidated report has BankAccount Multiple and one IBAN detail row per
            // statement, each pointing back to its ReportId.
            Assert.Equal(("Multiple", NoYes.Yes), (reports[1].BankAccount, reports[1].Consolidated));
            var details = Rows<IbanDetail>("WELROTECAccountReportIBANDetail");
            Assert.Equal(new[] { Iban1 + "/EUR", Iban2 + "/EUR" }, details.Select(d => d.IBAN + "/" + d.Currency));
            Assert.All(details, d => Assert.Equal("b-consolidated.cod", d.ReportId));
        }

        [Fact]
        public void FetchKeepsConfiguredFormatsAndMovesTheCursor()
        {
            // c.txt matches no configured format and is dropped. a.cod is kept through the
            // parameters' CODA format, and b.xml through the CAMT row inserted before the fetch.
            Mail("a.cod", Coda(Statement(Iban1, "001", 100, "030624", 5)));
            Mail("b.xml", "<Document/>");
            Mail("c.txt", "not configured");
            Insert("WELROTECAdvBankReconciliationFormat", "StatementFormatId=CAMT", "IsabelConnectFormat=XML");
            Fetch();
            Assert.Equal(new[] { "a.cod", "b.xml" }, Rows<AccountReport>("WELROTECAccountReport").Select(r => r.ReportId));
            // LastAccountReportId records the last report fetched; the second fetch adds nothing,
            // and a new file gets the next Sequence, 3.
            Assert.Equal("b.xml", Rows<WELROTECConnection>("WELROTECConnection").Single().LastAccountReportId);
            Fetch();
            Assert.Equal(2, Rows<AccountReport>("WELROTECAccountReport").Count);
            Mail("d.cod", Coda(Statement(Iban1, "002", 105, "040624", 1)));
            Fetch();
            Assert.Equal(3, Rows<AccountReport>("WELROTECAccountReport").Single(r => r.ReportId == "d.cod").Sequence);
        }

        /// <summary>
        /// Iban1 closes at 1000 + 250.5 - 75.25 = 1175.25 and Iban2 at 500 + 120 = 620. init must
        /// run before processAccountReport, because it refuses a company without CODA parameters,
        /// as the no-mapping test shows.
        /// </summary>
        WELROTECAccountReportConsolidatedService Consolidated(bool process, bool currencyLookup)
        {
            Mail("cons.cod", Coda(Statement(Iban1, "012", 1000, "030624", 250.5m, -75.25m), Statement(Iban2, "007", 500, "030624", 120)));
            Fetch();
            var service = new WELROTECAccountReportConsolidatedService
            {
                processBankStatementsAfterImport = process ? NoYes.Yes : NoYes.No,
                enableCurrencyLookup = currencyLookup ? NoYes.Yes : NoYes.No,
                accountReport = Rows<AccountReport>("WELROTECAccountReport").Single(),
            };
            Call(service, "init");
            Call(service, "processAccountReport");
            return service;
        }

        // Consolidated import (behind the check): each IBAN's statement in its account's company.
        [Fact]
        public void ConsolidatedImportImportsEachAccountInItsCompany()
        {
            // Iban2's account is in BE2, which needs its own parameters and connection before its
            // statement can be imported there.
            Account("DAT", "KBC", Iban1);
            Account("BE2", "ING", Iban2);
            Parameters("BE2");
            Connect("BE2");
            Consolidated(process: true, currencyLookup: false);
            var kbc = Rows<BankCodaAccountStatement>("BankCodaAccountStatement", "DAT").Single();
            var ing = Rows<BankCodaAccountStatement>("BankCodaAccountStatement", "BE2").Single();
            Assert.Equal(("KBC", "012", 1175.25m, NoYes.Yes), (kbc.AccountId, kbc.AccountStatementNum, kbc.ClosingBalance, kbc.Processed));
            Assert.Equal(("ING", "007", 620m, NoYes.Yes), (ing.AccountId, ing.AccountStatementNum, ing.ClosingBalance, ing.Processed));
            var report = Rows<AccountReport>("WELROTECAccountReport").Single();
            Assert.Equal((NoYes.No, NoYes.Yes), (report.HasError, report.Processed));
            foreach (var detail in Rows<IbanDetail>("WELROTECAccountReportIBANDetail"))
                Assert.Contains("[0,Report cons.cod, IBAN " + detail.IBAN + "\t" + LabelHelper.GetLabel("WELROTEC", "WELROTEC00103") + "]", IbanDetailLogText(detail));
        }

        [Fact]
        public void ConsolidatedImportMarksAnIbanWithoutAccountInCurrency()
        {
            Account("DAT", "KBC", Iban1);
            // Iban2 has only a USD account, so with currency lookup its EUR statement finds no
            // account and its detail logs WELROTEC00101, while Iban1 succeeds.
            Account("DAT", "USD", Iban2, currency: "USD");
            Consolidated(process: false, currencyLookup: true);
            var details = Rows<IbanDetail>("WELROTECAccountReportIBANDetail").ToDictionary(d => d.IBAN);
            Assert.Contains(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00101"), Iban2), IbanDetailLogText(details[Iban2]));
            Assert.Contains(LabelHelper.GetLabel("WELROTEC", "WELROTEC00103"), IbanDetailLogText(details[Iban1]));
            var report = Rows<AccountReport>("WELROTECAccountReport").Single();
            // The report is flagged HasError yet still Processed, and with processing off the
            // imported Iban1 statement stays unprocessed.
            Assert.Equal((NoYes.Yes, NoYes.Yes), (report.HasError, report.Processed));
            Assert.Equal(NoYes.No, Rows<BankCodaAccountStatement>("BankCodaAccountStatement").Single().Processed);
        }

        static string IbanDetailLogText(IbanDetail detail)
        {
            // The log text is a display value on the detail form, so the form is opened and the
            // row is matched by RecId.
            var form = Client.OpenForm("WELROTECAccountReportIBANDetail", new Args("WELROTECAccountReportIBANDetail"));
            var ds = (FormDataSource)form.dataSource("WELROTECAccountReportIBANDetail");
            return Client.DisplayValues(form, ds, ds.Rows.Single(r => r.RecId == detail.RecId)).Single(d => d.Key == "logText").Value;
        }

        [Fact]
        public void DownloadWritesTheReportToTheDownloadFolder()
        {
            string content = Coda(Statement(Iban1, "001", 100, "030624", 5));
            Mail("dl.cod", content);
            var args = new Args();
            // args.record carries the report row; the menu item copies the mailbox file unchanged
            // into File.DownloadFolder under the same name.
            args.record(Insert("WELROTECAccountReport", "ReportId=dl.cod", "Filename=dl.cod", "FileFormat=CODA"));
            Client.Run("WELROTECDownloadAccountReportFileToUser", args);
            Assert.Equal(content, System.IO.File.ReadAllText(Path.Combine(Dynamics.AX.Application.File.DownloadFolder, "dl.cod")));
        }

        [Fact]
        public void SetProcessedMarksTheReportAndRefreshesTheCaller()
        {
            var report = Insert("WELROTECAccountReport", "ReportId=r1", "HasError=Yes");
            // The caller form is opened before the detail row is inserted, so finding that row
            // afterwards shows the caller was refreshed.
            var caller = FormRun.Open("WELROTECAccountReportIBANDetail", new Args());
            var args = new Args();
            args.record(report);
            args.caller(caller);
            Insert("WELROTECAccountReportIBANDetail", "ReportId=r1", "IBAN=" + Iban1);
            Client.Run("WELROTECAccountReportSetProcessed", args);
            var stored = Rows<AccountReport>("WELROTECAccountReport").Single();
            Assert.Equal((NoYes.No, NoYes.Yes), (stored.HasError, stored.Processed));
            Assert.Single(((FormDataSource)caller.dataSource()).Rows);
            // Without a record in Args the menu item logs a missing-record error.
            Client.Run("WELROTECAccountReportSetProcessed", new Args());
            Assert.Equal(Error.missingRecord("WELROTECAccountReportSetProcessed"), Infolog.LastError);
        }

        [Fact]
        public void ParametersFormCreatesTheParameterRow()
        {
            using (PredefinedFunctions.changecompany("BE2"))
            {
                // BE2 has no parameter row from the constructor, so the single row shown is one
                // the form created.
                var form = Client.OpenForm("WELROTECParameters", new Args("WELROTECParameters"));
                Assert.Single(((FormDataSource)form.dataSource("WELROTECParameters")).Rows);
                Assert.Equal(3, form.form().DataSources.Count);
            }
        }

        // ER import of one CODA statement into the host's statement tables of the current company.
        [Fact]
        public void ErImportParsesTheStatementForTheAccount()
        {
            var account = Account("DAT", "KBC", Iban1);
            // The statement is encoded as Latin1 bytes and imported into the current company for
            // the given account.
            var stream = new MemoryStream(Encoding.Latin1.GetBytes(Coda(Statement(Iban1, "012", 1000, "030624", 250.5m, -75.25m))));
            WELROTECImportCodaFileWithERFormatConfiguration.import(account, mappingId, stream);
            var statement = Rows<BankCodaAccountStatement>("BankCodaAccountStatement").Single();
            Assert.Equal(("KBC", "EUR", "012", 1000m, 1175.25m, "2024-06-03"), (statement.AccountId, statement.CurrencyCode, statement.AccountStatementNum, statement.OpeningBalance, statement.ClosingBalance, statement.AccountStatementDate.ToString()));
            var lines = Rows<BankCodaAccountStatementLines>("BankCodaAccountStatementLines");
            Assert.Equal(new[] { 250.5m, -75.25m }, lines.Select(l => l.Amount));
            Assert.All(lines, l => Assert.Equal(statement.RecId, l.StatementRecId));
            // mappingId + 1000 is not a stored mapping RecId, so import throws.
            Assert.Throws<XppException>(() => WELROTECImportCodaFileWithERFormatConfiguration.import(account, mappingId + 1000, new MemoryStream()));
        }

        // Batch CODA import (behind the check): unprocessed single reports in Sequence order; a failing one is marked.
        [Fact]
        public void BatchImportImportsReportsInSequenceAndMarksFailures()
        {
            // 3.cod belongs to Iban2, so KBC's run imports only 1.cod and 2.cod, in Sequence
            // order.
            var account = Account("DAT", "KBC", Iban1);
            Mail("1.cod", Coda(Statement(Iban1, "001", 100, "030624", 5)));
            Mail("2.cod", Coda(Statement(Iban1, "002", 105, "040624", -10)));
            Mail("3.cod", Coda(Statement(Iban2, "001", 0, "030624", 1)));
            Fetch();
            var service = new WELROTECBankCodaImportService { processBankStatementsAfterImport = NoYes.Yes };
            Call(service, "init");
            Call(service, "processBankAccount", account);
            var statements = Rows<BankCodaAccountStatement>("BankCodaAccountStatement").OrderBy(s => s.RecId).ToList();
            // Ordering by RecId gives insertion order, so 001 before 002 shows Sequence order was
            // kept.
            Assert.Equal(new[] { "001", "002" }, statements.Select(s => s.AccountStatementNum));
            Assert.All(statements, s => Assert.Equal(NoYes.Yes, s.Processed));
            var reports = Rows<AccountReport>("WELROTECAccountReport").ToDictionary(r => r.ReportId);
            Assert.Equal((NoYes.Yes, NoYes.No), (reports["1.cod"].Processed, reports["1.cod"].HasError));
            Assert.Contains("1.cod", Global.con2Str(reports["1.cod"].Info));
            Assert.Equal(NoYes.No, reports["3.cod"].Processed);

            // Deleting 3.cod makes the ING run fail, after which its report is marked HasError and
            // left unprocessed.
            System.IO.File.Delete(Path.Combine(Mailbox, "account-reports", "3.cod"));
            var other = Account("DAT", "ING", Iban2);
            Assert.ThrowsAny<Exception>(() => Call(service, "processBankAccount", other));
            Assert.Equal((NoYes.Yes, NoYes.No), (Rows<AccountReport>("WELROTECAccountReport").Single(r => r.ReportId == "3.cod").HasError, Rows<AccountReport>("WELROTECAccountReport").Single(r => r.ReportId == "3.cod").Processed));
        }

        [Fact]
        public void ImportsWithoutCodaMappingAreRefused()
        {
            using (PredefinedFunctions.changecompany("BE2"))
            {
                // BE2 got no parameters, so both services refuse at init, and the last error is
                // WELROTEC00071.
                Assert.Throws<XppException>(() => Call(new WELROTECBankCodaImportService(), "init"));
                Assert.Throws<XppException>(() => Call(new WELROTECAccountReportConsolidatedService(), "init"));
            }
            Assert.Equal(LabelHelper.GetLabel("WELROTEC", "WELROTEC00071"), Infolog.LastError);
        }

        // Upload of a consolidated CODA file: statements split and imported in each account's company.
        [Fact]
        public void UploadImportsEachStatementOnceInItsCompany()
        {
            Account("DAT", "KBC", Iban1);
            Account("BE2", "ING", Iban2);
            Parameters("BE2");
            string file = TempFile(Coda(Statement(Iban1, "012", 1000, "030624", 1), Statement(Iban2, "007", 500, "040624", 2)));
            Dynamics.AX.Application.File.UploadPath = file;
            // Each statement goes to the company whose account has its IBAN; the statement dates
            // show which statement landed where.
            Client.Run("WELROTECProcessCodaFile", new Args());
            Assert.Equal("2024-06-03", Rows<BankCodaAccountStatement>("BankCodaAccountStatement", "DAT").Single().AccountStatementDate.ToString());
            Assert.Equal("2024-06-04", Rows<BankCodaAccountStatement>("BankCodaAccountStatement", "BE2").Single().AccountStatementDate.ToString());

            Dynamics.AX.Application.File.UploadPath = file;
            // Uploading the same file again through the base class logs WELROTEC00092 for both
            // statements and adds no second statement in BE2.
            Client.Run("WELROTECBankCodaImportBase", new Args());
            Assert.Equal(2, Infolog.Lines.Count(l => l.text.EndsWith(LabelHelper.GetLabel("WELROTEC", "WELROTEC00092"))));
            Assert.Single(Rows<BankCodaAccountStatement>("BankCodaAccountStatement", "BE2"));

            // An IBAN with no account in any company ends in WELROTEC00093 for that IBAN.
            Dynamics.AX.Application.File.UploadPath = TempFile(Coda(Statement("BE43068999999501", "003", 0, "030624", 1)));
            Client.Run("WELROTECProcessCodaFile", new Args());
            Assert.EndsWith(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00093"), "BE43068999999501"), Infolog.LastError);
            // Running again without assigning UploadPath ends in WELROTEC00095.
            Client.Run("WELROTECProcessCodaFile", new Args());
            Assert.Equal(LabelHelper.GetLabel("WELROTEC", "WELROTEC00095"), Infolog.LastError);
        }

        [Fact]
        public void BankAccountWithBothFlagsIsRefusedAndCodaFormShowsThePackageButton()
        {
            // An account with both flags is refused with RecId 0 and WELROTEC00087; the same
            // account with only advanced reconciliation is stored.
            Assert.Equal(0, Insert("BankAccountTable", "AccountID=BNP", "IBAN=" + Iban1, "WELROTECEnableBankStatementIntegration=Yes", "WELROTECEnableAdvBankReconciliation=Yes").RecId);
            Assert.Equal(LabelHelper.GetLabel("WELROTEC", "WELROTEC00087"), Infolog.LastError);
            Assert.NotEqual(0, Insert("BankAccountTable", "AccountID=BNP", "IBAN=" + Iban1, "WELROTECEnableAdvBankReconciliation=Yes").RecId);

            // Integration Yes leaves only WELROTECCodaImports visible on the CODA statement form,
            // and No leaves only CodaImports.
            foreach (var (integration, shown) in new[] { ("Yes", "WELROTECCodaImports"), ("No", "CodaImports") })
            {
                var args = new Args();
                args.record(Account("DAT", "A" + integration, Iban2, integration: integration));
                var form = Client.OpenForm("BankCodaAccountStatement", args);
                Assert.Equal(new[] { shown }, form.form().Controls.Where(c => c.Visible).Select(c => c.Name));
            }
        }
    }
}
