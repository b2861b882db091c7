using System;
using System.IO;
using System.Linq;
using System.Text;
using Dynamics.AX.Application;
using Ibanity.Apis.Client;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    public class ConnectionTests : HostTest
    {
        protected readonly string Mailbox = Directory.CreateTempSubdirectory("mailbox").FullName;

        static System.Collections.Generic.KeyValuePair<string, string> F(string k, string v) => new(k, v);

        /// <summary>A company with an Isabel connection whose mailbox is a temp folder, as a user sets it up.</summary>
        protected Dynamics.AX.Application.WELROTECConnection SetUpConnection(string clientId = "client-1")
        {
            Client.Insert("KeyVaultCertificateTable", new[] { F("Name", "isabel-secret"), F("SecretValue", "s3cr3t") });
            var connection = (Dynamics.AX.Application.WELROTECConnection)Client.Insert("WELROTECConnection", new[] {
                F("ConnectionId", "ISABEL"), F("ConnectorType", "IbanityIsabel"), F("ClientId", clientId), F("ApiUrl", Mailbox),
                F("UserLinkingUrl", Path.Combine(Mailbox, "authorize")), F("UserLinkingScope", "ais"),
                F("KeyVaultDataAreaId", "DAT"), F("ClientSecretKeyVaultName", "isabel-secret") });
            Client.Insert("CompanyInfo", new[] { F("WELROTECConnectionId", "ISABEL") });
            return connection;
        }

        protected static string LinkUser(Common connection)
        {
            var args = new Args();
            args.record(connection);
            Client.Run("WELROTECUserLinking", args);
            return Browser.Navigated.Last();
        }

        /// <summary>The bank redirects to the host: form WELROTECConnection opens with ?code=.</summary>
        protected static void Redirect(string url)
        {
            Microsoft.Dynamics.Client.ServerForm.Contexts.SessionContext.Current.RequestUrl = new Uri(url);
            Client.OpenForm("WELROTECConnection", new Args());
        }

        protected void Link() => Redirect(Bank.Consent(LinkUser(SetUpConnection())));

        [Fact]
        public void UserLinkingNavigatesToTheBanksAuthorizeUrl()
        {
            string url = LinkUser(SetUpConnection());
            var query = System.Web.HttpUtility.ParseQueryString(url.Substring(url.IndexOf('?')));
            Assert.Equal("client-1", query["client_id"]);
            Assert.Equal("code", query["response_type"]);
            Assert.Equal("en", query["ui_locales"]);
            Assert.StartsWith("https://erp.localhost/?cmp=DAT&mi=WELROTECConnection", query["redirect_uri"]);
            Assert.Contains(url, Log);

            Client.Run("WELROTECUserLinking", new Args());
            Assert.EndsWith("Function WELROTECUserLinking has been incorrectly called.", Log);
        }

        [Fact]
        public void ConsentStoresTheEncryptedRefreshToken()
        {
            Link();
            var connection = Dynamics.AX.Application.WELROTECConnection.find("ISABEL");
            string token = connection.RefreshTokenEdit(false, "");
            Assert.NotEqual("", token);
            Assert.DoesNotContain(token, PredefinedFunctions.Format(connection.RefreshToken));
            Assert.True(connection.RefreshTokenValidTo > DateTimeUtil.utcNow());
            Assert.Contains(LabelHelper.GetLabel("WELROTEC", "WELROTEC00024"), Log);
        }

        [Fact]
        public void CodeExchangeRefusals()
        {
            string redirect = Bank.Consent(LinkUser(SetUpConnection()));
            Redirect(redirect);
            var stored = Dynamics.AX.Application.WELROTECConnection.find("ISABEL").RefreshToken;

            Redirect(redirect);
            Assert.Contains(LabelHelper.GetLabel("WELROTEC", "WELROTEC00065"), Log);
            Assert.Equal(stored, Dynamics.AX.Application.WELROTECConnection.find("ISABEL").RefreshToken);

            Redirect(redirect.Replace(".client-1", ".client-2"));
            Assert.EndsWith(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00063"), "client-2"), Log);
        }

        [Fact]
        public void AnAbortedTransactionLeavesTheConnectionAsItWas()
        {
            Link();
            var connection = Dynamics.AX.Application.WELROTECConnection.findByClientId("CLIENT-1", true);
            Assert.Equal("ISABEL", connection.ConnectionId);
            var stored = connection.RefreshToken;
            PredefinedFunctions.ttsbegin();
            connection.RefreshTokenEdit(true, "other");
            connection.Update();
            PredefinedFunctions.ttsabort();
            Assert.Equal(stored, Dynamics.AX.Application.WELROTECConnection.find("ISABEL").RefreshToken);
        }

        [Fact]
        public void FactoryFindsTheConnectorOfTheConnectionType()
        {
            Assert.Equal(LabelHelper.GetLabel("WELROTEC", "ConnectionNotSetOnLE"), Assert.Throws<XppException>(() => WELROTECAbstractBankConnector.construct()).Message);
            SetUpConnection();
            Assert.IsType<WELROTECIbanityIsabelConnector>(WELROTECAbstractBankConnector.construct());

            Client.Update("WELROTECConnection", Dynamics.AX.Application.WELROTECConnection.find("ISABEL").RecId, new[] { F("ConnectorType", "Smartlink") });
            Assert.IsType<WELROTECSmartLinkConnector>(WELROTECAbstractBankConnector.construct());

            Session.Company = "BE01";
            Client.Insert("CompanyInfo", new[] { F("WELROTECConnectionId", "NONE") });
            Assert.Equal(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00104"), "BE01"), Assert.Throws<XppException>(() => WELROTECAbstractBankConnector.construct()).Message);
        }

        [Fact]
        public void ConnectorUploadsPaymentsAndReadsReports()
        {
            Link();
            var connector = WELROTECAbstractBankConnector.construct();
            object[] upload = connector.uploadPayment(new MemoryStream(Encoding.UTF8.GetBytes("<Document/>")), "pain.xml");
            string id = (string)upload[0];
            Assert.Equal("<Document/>", System.IO.File.ReadAllText(Path.Combine(Mailbox, "payment-requests", id, "pain.xml")));
            Assert.Equal("pending", connector.getPaymentStatus(id));
            System.IO.File.WriteAllText(Path.Combine(Mailbox, "payment-requests", id, "status"), "accepted");
            Assert.Equal("accepted", connector.getPaymentStatus(id));

            Directory.CreateDirectory(Path.Combine(Mailbox, "account-reports"));
            System.IO.File.WriteAllText(Path.Combine(Mailbox, "account-reports", "r1.xml"), "<statement/>");
            var target = new MemoryStream();
            Assert.True(connector.getAccountReport("r1.xml", target));
            Assert.Equal("<statement/>", Encoding.UTF8.GetString(target.ToArray()));
        }
    }
}
