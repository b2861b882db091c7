/*
 * These tests drive the package's bank connection end to end through the host's helpers. Linking a
 * user yields the bank's authorize URL, and consenting and redirecting exchange the code and store
 * the refresh token on the ISABEL connection. The connector factory then picks an implementation
 * from the connection type and company. Order matters in every test: a connection must be set up
 * before a user is linked, and the linking URL is what consent turns into the redirect. Every
 * check reads back either the stored connection row or the accumulated Log text.
 */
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
        [Fact]
        public void UserLinkingNavigatesToTheBanksAuthorizeUrl()
        {
            string url = LinkUser(SetUpConnection());
            // The URL must contain '?'. Substring keeps the leading '?', which ParseQueryString
            // skips.
            var query = System.Web.HttpUtility.ParseQueryString(url.Substring(url.IndexOf('?')));
            Assert.Equal("client-1", query["client_id"]);
            Assert.Equal("code", query["response_type"]);
            Assert.Equal("en", query["ui_locales"]);
            // StartsWith lets the redirect URI carry further parameters after the company and
            // entry given here.
            Assert.StartsWith("https://erp.localhost/?cmp=DAT&mi=WELROTECConnection", query["redirect_uri"]);
            Assert.Contains(url, Log);

            // Running the linking function with empty Args, without the caller the form supplies,
            // must end the log with the misuse message rather than build a URL.
            Client.Run("WELROTECUserLinking", new Args());
            Assert.EndsWith("Function WELROTECUserLinking has been incorrectly called.", Log);
        }

        [Fact]
        public void ConsentStoresTheEncryptedRefreshToken()
        {
            Connect();
            var connection = Dynamics.AX.Application.WELROTECConnection.find("ISABEL");
            // Under the X++ edit-method convention, a false first argument reads the value, so
            // this returns the decrypted token. The next assertion proves that the stored field
            // does not hold that text in clear.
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

            // Reusing the same redirect, and so the same code, must be refused with WELROTEC00065
            // and must leave the stored token byte for byte as the first exchange wrote it.
            Redirect(redirect);
            Assert.Contains(LabelHelper.GetLabel("WELROTEC", "WELROTEC00065"), Log);
            Assert.Equal(stored, Dynamics.AX.Application.WELROTECConnection.find("ISABEL").RefreshToken);

            // Swapping the client segment makes the code appear issued to client-2. The refusal
            // label, formatted with that client, must be the last thing logged.
            Redirect(redirect.Replace(".client-1", ".client-2"));
            Assert.EndsWith(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00063"), "client-2"), Log);
        }

        [Fact]
        public void AnAbortedTransactionLeavesTheConnectionAsItWas()
        {
            Connect();
            // The upper-case "CLIENT-1" still finds the connection, so the lookup by client id
            // does not depend on case. The true argument selects the record for update, which
            // Update below needs.
            var connection = Dynamics.AX.Application.WELROTECConnection.findByClientId("CLIENT-1", true);
            Assert.Equal("ISABEL", connection.ConnectionId);
            var stored = connection.RefreshToken;
            PredefinedFunctions.ttsbegin();
            connection.RefreshTokenEdit(true, "other");
            connection.Update();
            // Aborting rolls back the update made inside ttsbegin, so a fresh find must still
            // return the token stored by Connect.
            PredefinedFunctions.ttsabort();
            Assert.Equal(stored, Dynamics.AX.Application.WELROTECConnection.find("ISABEL").RefreshToken);
        }

        [Fact]
        public void FactoryFindsTheConnectorOfTheConnectionType()
        {
            // Without any connection, construct must throw with the ConnectionNotSetOnLE label.
            // Each later step changes only one input: the connection is set up, its ConnectorType
            // is changed, then the company is changed.
            Assert.Equal(LabelHelper.GetLabel("WELROTEC", "ConnectionNotSetOnLE"), Assert.Throws<XppException>(() => WELROTECAbstractBankConnector.construct()).Message);
            SetUpConnection();
            Assert.IsType<WELROTECIbanityIsabelConnector>(WELROTECAbstractBankConnector.construct());

            Client.Update("WELROTECConnection", Dynamics.AX.Application.WELROTECConnection.find("ISABEL").RecId, Fields("ConnectorType=Smartlink"));
            Assert.IsType<WELROTECSmartLinkConnector>(WELROTECAbstractBankConnector.construct());

            // The company is set directly, with no scope to restore it. CompanyInfo in BE01 names
            // a connection id, NONE, that has no matching connection, and the message must name
            // BE01.
            Session.Company = "BE01";
            Insert("CompanyInfo", "WELROTECConnectionId=NONE");
            Assert.Equal(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00104"), "BE01"), Assert.Throws<XppException>(() => WELROTECAbstractBankConnector.construct()).Message);
        }

        [Fact]
        public void ConnectorUploadsPaymentsAndReadsReports()
        {
            Connect();
            var connector = WELROTECAbstractBankConnector.construct();
            object[] upload = connector.uploadPayment(new MemoryStream(Encoding.UTF8.GetBytes("<Document/>")), "pain.xml");
            // uploadPayment returns a container whose first element is the payment request id.
            // That id names the request's folder in the mailbox.
            string id = (string)upload[0];
            Assert.Equal("<Document/>", System.IO.File.ReadAllText(Path.Combine(Mailbox, "payment-requests", id, "pain.xml")));
            Assert.Equal("pending", connector.getPaymentStatus(id));
            // Overwriting the status file changes what the next getPaymentStatus returns. The
            // status is read again on each call, starting from "pending".
            System.IO.File.WriteAllText(Path.Combine(Mailbox, "payment-requests", id, "status"), "accepted");
            Assert.Equal("accepted", connector.getPaymentStatus(id));

            System.IO.File.WriteAllText(Path.Combine(Mailbox, "account-reports", "r1.xml"), "<statement/>");
            var target = new MemoryStream();
            // getAccountReport copies the report file of that id into the target stream and
            // returns true when it found one.
            Assert.True(connector.getAccountReport("r1.xml", target));
            Assert.Equal("<statement/>", Encoding.UTF8.GetString(target.ToArray()));
        }
    }
}
