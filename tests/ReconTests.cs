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
    public class ReconTests : HostTest, IDisposable
    {
        readonly string mailbox = Path.Combine(Path.GetTempPath(), "recon-mailbox-" + Guid.NewGuid().ToString("N"));

        public void Dispose() { if (Directory.Exists(mailbox)) Directory.Delete(mailbox, true); }

        static List<KeyValuePair<string, string>> F(params string[] pairs)
            => Enumerable.Range(0, pairs.Length / 2).Select(i => new KeyValuePair<string, string>(pairs[2 * i], pairs[2 * i + 1])).ToList();

        /// <summary>A connection whose bank mailbox is a temp folder, linked by the user's consent (refresh token stored).</summary>
        void Connect()
        {
            Directory.CreateDirectory(Path.Combine(mailbox, "account-reports"));
            Client.Insert("KeyVaultCertificateTable", F("Name", "isabel-secret", "SecretValue", "s3cr3t"));
            Common connection = Client.Insert("WELROTECConnection", F("ConnectionId", "ISABEL", "ConnectorType", "IbanityIsabel", "ClientId", "client-1",
                "ApiUrl", mailbox, "UserLinkingUrl", mailbox + "/authorize", "UserLinkingScope", "ais", "KeyVaultDataAreaId", "DAT", "ClientSecretKeyVaultName", "isabel-secret"));
            Client.Insert("CompanyInfo", F("WELROTECConnectionId", "ISABEL"));
            var args = new Args("WELROTECUserLinking");
            args.record(connection);
            Client.Run("WELROTECUserLinking", args);
            Microsoft.Dynamics.Client.ServerForm.Contexts.SessionContext.Current.RequestUrl = new Uri(Ibanity.Apis.Client.Bank.Consent(Browser.Navigated.Last()));
            Client.OpenForm("WELROTECConnection", new Args("WELROTECConnection"));
        }

        void Mailbox(string file, params string[] lines) => System.IO.File.WriteAllLines(Path.Combine(mailbox, "account-reports", file), lines);

        static BankAccountTable Account(string id, string iban, long formatRecId)
            => (BankAccountTable)Client.Insert("BankAccountTable", F("AccountID", id, "IBAN", iban, "CurrencyCode", "EUR",
                "WELROTECEnableAdvBankReconciliation", "Yes", "BankStatementFormat", formatRecId.ToString()));

        static void Report(string file, string iban, string currency, long sequence, string processed = "No")
            => Client.Insert("WELROTECAccountReport", F("ReportId", file, "Filename", file, "BankAccount", iban, "Currency", currency,
                "Sequence", sequence.ToString(), "Processed", processed));

        static WELROTECAccountReport Find(string reportId) => WELROTECAccountReport.find(reportId);

        /// <summary>The service's processBankAccount, the step after the licence check, for one account.</summary>
        static void Process(BankAccountTable account, NoYes currencyLookup = NoYes.No)
        {
            var contract = new WELROTECAdvancedBankReconciliationContract();
            contract.parmBankStatementFormatId("CAMT");
            contract.parmMatchAutoAfterImport(NoYes.Yes);
            contract.parmEnableCurrencyLookup(currencyLookup);
            var service = new WELROTECAdvancedBankReconciliationService { contract = contract };
            try { typeof(WELROTECAdvancedBankReconciliationService).GetMethod("processBankAccount", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, new object[] { account }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        static List<BankStmtISOAccountStatement> Statements() => Client.List("BankStmtISOAccountStatement").Cast<BankStmtISOAccountStatement>().ToList();

        [Fact]
        public void ImportBehindTheCheckImportsTheAccountsUnprocessedReportsAndMarksThemProcessed()
        {
            Connect();
            long camt = Client.Insert("BankStatementFormat", F("FormatId", "CAMT")).RecId;
            var account = Account("ACC1", "BE68539007547034", camt);
            Mailbox("r1.camt", "<Document>", "<Stmt/>", "</Document>");
            Report("r1.camt", "BE68539007547034", "USD", 1);
            Report("r0.camt", "BE68539007547034", "EUR", 0, processed: "Yes");
            Report("other.camt", "BE71096123456769", "EUR", 2);

            Process(account);

            var statement = Assert.Single(Statements());
            Assert.Equal(("ACC1", "r1.camt", "CAMT", NoYes.Yes, 3), (statement.BankAccountTable, statement.ImportFileName, statement.StatementFormat, statement.MatchAutoAfterImport, statement.LineCount));
            Assert.Equal((NoYes.Yes, NoYes.No), (Find("r1.camt").Processed, Find("r1.camt").HasError));
            Assert.Equal(NoYes.No, Find("other.camt").Processed);
        }

        [Fact]
        public void CurrencyLookupTakesOnlyReportsInTheAccountCurrency()
        {
            Connect();
            var account = Account("ACC1", "BE68539007547034", Client.Insert("BankStatementFormat", F("FormatId", "CAMT")).RecId);
            Mailbox("eur.camt", "<Document/>");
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
            Connect();
            var account = Account("ACC1", "BE68539007547034", Client.Insert("BankStatementFormat", F("FormatId", "CAMT")).RecId);
            Mailbox("r1.camt", "<Document/>");
            Mailbox("r2.camt", "");
            Mailbox("r3.camt", "<Document/>");
            Report("r1.camt", "BE68539007547034", "EUR", 1);
            Report("r2.camt", "BE68539007547034", "EUR", 2);
            Report("r3.camt", "BE68539007547034", "EUR", 3);
            Report("gone.camt", "BE71096123456769", "EUR", 1);
            var other = Account("ACC2", "BE71096123456769", account.BankStatementFormat);

            Assert.Throws<XppException>(() => Process(account));
            Assert.ThrowsAny<Exception>(() => Process(other));

            Assert.Equal(new[] { "r1.camt" }, Statements().Select(s => s.ImportFileName));
            Assert.Equal((NoYes.Yes, NoYes.No), (Find("r1.camt").Processed, Find("r1.camt").HasError));
            var failed = Find("r2.camt");
            Assert.Equal((NoYes.No, NoYes.Yes), (failed.Processed, failed.HasError));
            Assert.Contains(failed.Info, l => ((object[])l)[1].ToString().Contains("r2.camt is empty"));
            Assert.Equal(NoYes.No, Find("r3.camt").Processed);
            Assert.Equal(NoYes.Yes, Find("gone.camt").HasError);
        }

        [Fact]
        public void ControllerBuildsItsDialogThenRefusesAnEmptyFormatAndAFormatByLicence()
        {
            var controller = WELROTECAdvancedBankReconciliationController.construct();
            Client.ParmValues = new(StringComparer.OrdinalIgnoreCase) { ["parmMatchAutoAfterImport"] = "Yes" };
            controller.startOperation();

            var builder = Assert.IsType<WELROTECAdvancedBankReconciliationUIBuilder>(controller.UIBuilder);
            Assert.Same(controller.getDataContractObject(), builder.contract);
            var lookup = builder.bindInfo().getDialogField(builder.contract, "parmBankStatementFormatId").Overrides["lookup"];
            Assert.Equal(("lookupStatementFormat", (object)builder), lookup);
            Assert.Equal("A bank statement format must be given.", Log);

            Infolog.Lines.Clear();
            Client.ParmValues = new(StringComparer.OrdinalIgnoreCase) { ["parmBankStatementFormatId"] = "CAMT" };
            Client.Run("WELROTECAdvancedBankReconciliationController", new Args());
            Assert.Contains("not licensed", Log);
            Assert.Empty(Statements());
        }

        [Fact]
        public void FormatEntityImportsUpdatesAndDeletesFormatsThatTheConnectorThenKeeps()
        {
            Connect();
            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", F("StatementFormatId", "CAMT", "IsabelConnectFormat", "XML"));
            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", F("StatementFormatId", "MT", "IsabelConnectFormat", "MT940"));
            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", F("StatementFormatId", "CAMT", "IsabelConnectFormat", "CAMT"));
            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", F("StatementFormatId", "OLD", "IsabelConnectFormat", "OLD"));
            DataEntityImport.Delete("WELROTECAdvBankReconciliationFormatEntity", F("StatementFormatId", "OLD"));

            var rows = Client.List("WELROTECAdvBankReconciliationFormat").Cast<WELROTECAdvBankReconciliationFormat>().Select(r => r.StatementFormatId + "=" + r.IsabelConnectFormat);
            Assert.Equal(new[] { "CAMT=CAMT", "MT=MT940" }, rows);

            Mailbox("a.camt", "<Document/>");
            Mailbox("b.mt940", ":20:X");
            Mailbox("c.xml", "<x/>");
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
            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", F("IsabelConnectFormat", "CAMT"));
            Assert.Contains("StatementFormatId' must be filled in", Log);

            DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", F("StatementFormatId", "CAMT", "IsabelConnectFormat", "CAMT"));
            Assert.Throws<XppException>(() => Client.Insert("WELROTECAdvBankReconciliationFormatEntity", F("StatementFormatId", "CAMT", "IsabelConnectFormat", "XML")));
            Assert.Contains("already exists", Log);

            Infolog.Lines.Clear();
            DataEntityImport.Delete("WELROTECAdvBankReconciliationFormatEntity", F("StatementFormatId", "NONE"));
            Assert.Contains("was not found", Log);

            Global.DisabledConfigurationKeys.Add("WELROTEC");
            try { DataEntityImport.Import("WELROTECAdvBankReconciliationFormatEntity", F("StatementFormatId", "MT", "IsabelConnectFormat", "MT940")); }
            finally { Global.DisabledConfigurationKeys.Clear(); }
            Assert.Contains("configuration key WELROTEC", Log);

            var format = Assert.Single(Client.List("WELROTECAdvBankReconciliationFormat").Cast<WELROTECAdvBankReconciliationFormat>());
            Assert.Equal("CAMT", format.IsabelConnectFormat);
        }
    }
}
