/*
 * Registers a bank connector whose public bank operations all throw NotSupportedException, while
 * its private members hold the plumbing for HTTP calls and secret lookups. Requests are driven by
 * instance fields rather than parameters: a caller sets requestUrl, actionMethod, contentType and
 * the bearer state, then doRequest builds the request through getWebRequest. getWebRequest
 * attaches headers via addWebRequestHeaders, and doRequest then checks the status with
 * validateResponse. getBearerToken is one such caller: it posts a form-encoded client-credentials
 * body and stores the returned access token for later requests. Secrets and certificates are read
 * from KeyVaultCertificateTable rows by name, inside the company given by the connection's
 * KeyVaultDataAreaId.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;

    [Attributes.WELROTECBankConnectorType("WELROTECBankConnectorTypes.Smartlink")]
    public sealed class WELROTECSmartLinkConnector : WELROTECAbstractBankConnector
    {
        /// <summary>
        /// Header name that Azure API Management reads the subscription key from; it is sent only
        /// when the connection uses APIM authentication.
        /// </summary>
        private const string subscriptionKeyHeader = "Ocp-Apim-Subscription-Key";

        /// <summary>
        /// Headers of the request being built; getWebRequest assigns it just before
        /// addWebRequestHeaders writes to it, so the two must run in that order.
        /// </summary>
        private WebHeaderCollection webRequestHeaders;
        /// <summary>
        /// Created by initQueryStringParameters as an empty string-to-string map.
        /// </summary>
        private Map queryStringParameters;
        /// <summary>
        /// These fields describe the next request doRequest sends and persist between calls, so a
        /// later request inherits whatever the previous caller left, such as the POST method and
        /// form content type set by getBearerToken.
        /// </summary>
        private string requestUrl = "";
        private string actionMethod = "";
        private string contentType = "";
        /// <summary>
        /// Gates the Authorization header; getBearerToken clears it during the token call so the
        /// token request carries no bearer, and sets it afterwards.
        /// </summary>
        private bool addBearer;
        private string bearerToken = "";

        public override object[] getRefreshToken(string _authorizationCode)
        {
            throw new NotSupportedException();
        }

        public override object[] uploadPayment(Stream _paymentFile, string _fileName)
        {
            throw new NotSupportedException();
        }

        public override List getAccountReportList(string _lastId)
        {
            throw new NotSupportedException();
        }

        [Attributes.SuppressBPWarning("BPParameterNotUsed", "remove suppression on iplementation")]
        private object[] getBankIbanData(Ibanity.Apis.Client.Products.IsabelConnect.Models.AccountReport _report)
        {
            throw new NotSupportedException();
        }

        public override bool getAccountReport(string _reportId, Stream _stream)
        {
            throw new NotSupportedException();
        }

        public override string getPaymentStatus(string _paymentRequestId)
        {
            throw new NotSupportedException();
        }

        protected override void initService(WELROTECConnection _connection)
        {
            base.initService(_connection);
        }

        private string getClientSecret()
        {
            // Returns an empty string, not null, when the company or the secret name is missing,
            // and also when no row with that name exists.
            if (string.IsNullOrEmpty(connection.KeyVaultDataAreaId) || string.IsNullOrEmpty(connection.ClientSecretKeyVaultName))
            {
                return "";
            }
            string clientSecret = "";
            // changecompany switches the data-area context for the block, so the lookup runs in
            // the key-vault company, and the previous company is restored when the block ends.
            using (PredefinedFunctions.changecompany(connection.KeyVaultDataAreaId))
            {
                KeyVaultCertificateTable keyVaultCertificateTable = this.getKeyVaultCertificateTable(connection.ClientSecretKeyVaultName);
                if (keyVaultCertificateTable.RecId != 0)
                {
                    clientSecret = KeyVaultCertificateHelper.getManualSecretValue(keyVaultCertificateTable.RecId);
                }
            }
            return clientSecret;
        }

        private X509Certificate2 getClientCertificate()
        {
            // Unlike getClientSecret, this yields null rather than an empty value when
            // configuration is missing or no row matches, so callers must check for null.
            if (string.IsNullOrEmpty(connection.KeyVaultDataAreaId) || string.IsNullOrEmpty(connection.ClientCertificateKeyVaultName))
            {
                return null;
            }
            X509Certificate2 clientCertificate = null;
            using (PredefinedFunctions.changecompany(connection.KeyVaultDataAreaId))
            {
                KeyVaultCertificateTable keyVaultCertificateTable = this.getKeyVaultCertificateTable(connection.ClientCertificateKeyVaultName);
                if (keyVaultCertificateTable.RecId != 0)
                {
                    clientCertificate = KeyVaultCertificateHelper.getDigitalCertificate(keyVaultCertificateTable.RecId);
                }
            }
            return clientCertificate;
        }

        private void initQueryStringParameters()
        {
            queryStringParameters = new Map(Types.String, Types.String);
        }

        /// <summary>
        /// With _rethrow set, the caller receives the raw WebException; otherwise the failure
        /// becomes an X++ error whose text is, in order of preference, the error response body, the
        /// inner exception message, or the exception message.
        /// </summary>
        private string doRequest(string _json, bool _rethrow = false)
        {
            HttpWebRequest webRequest = null;
            ServicePoint servicePoint = null;
            HttpWebResponse webResponse = null;
            StreamReader streamReader = null;
            // Asserts CLR interop permission before the System.Net calls below.
            new InteropPermission(InteropKind.ClrInterop).assert();
            try
            {
                webRequest = this.getWebRequest(requestUrl, _json);
                servicePoint = webRequest.ServicePoint;
                // With Expect100Continue disabled, a POST sends its body at once instead of first
                // waiting for a 100 Continue reply.
                servicePoint.Expect100Continue = false;
                // GetResponse throws WebException for 4xx and 5xx statuses, so those reach the
                // catch block and validateResponse only sees responses that got through.
                webResponse = (HttpWebResponse)webRequest.GetResponse();
                this.validateResponse(webResponse);
                streamReader = new StreamReader(webResponse.GetResponseStream());
                string replyJson = streamReader.ReadToEnd();
                webResponse.Close();
                return replyJson;
            }
            catch (WebException webException)
            {
                if (_rethrow)
                {
                    throw webException;
                }
                // A protocol error carries the server's response, whose body becomes the error
                // text; connection failures have no response and fall through to the message
                // checks.
                HttpWebResponse errorResponse = webException.Response as HttpWebResponse;
                if (errorResponse != null)
                {
                    streamReader = new StreamReader(errorResponse.GetResponseStream());
                    throw XppExceptions.Throw(Global.error(streamReader.ReadToEnd()));
                }
                if (webException.InnerException != null)
                {
                    throw XppExceptions.Throw(Global.error(webException.InnerException.Message));
                }
                throw XppExceptions.Throw(Global.error(webException.Message));
            }
        }

        private X509Certificate2 getSignatureCertificate()
        {
            if (string.IsNullOrEmpty(connection.KeyVaultDataAreaId) || string.IsNullOrEmpty(connection.SignatureCertificateKeyVaultName))
            {
                return null;
            }
            X509Certificate2 signatureCertificate = null;
            using (PredefinedFunctions.changecompany(connection.KeyVaultDataAreaId))
            {
                KeyVaultCertificateTable keyVaultCertificateTable = this.getKeyVaultCertificateTable(connection.SignatureCertificateKeyVaultName);
                if (keyVaultCertificateTable.RecId != 0)
                {
                    signatureCertificate = KeyVaultCertificateHelper.getDigitalCertificate(keyVaultCertificateTable.RecId);
                }
            }
            return signatureCertificate;
        }

        private HttpWebRequest getWebRequest(string _requestUrl, string _json)
        {
            byte[] bytes = null;
            // The body is written here, but the request is actually sent only when doRequest calls
            // GetResponse.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(_requestUrl);
            webRequestHeaders = webRequest.Headers;
            this.addWebRequestHeaders();
            webRequest.Method = actionMethod;
            webRequest.KeepAlive = true;
            // Only POST writes a body; for any other method _json is ignored and no content type
            // is set.
            if (string.Equals(actionMethod, WELROTECWebRequestConstants.postAction, StringComparison.OrdinalIgnoreCase))
            {
                // ContentLength uses the byte count, not _json.Length: 10 ASCII characters give 10
                // bytes, but each non-ASCII character takes two or more.
                bytes = new UTF8Encoding().GetBytes(_json);
                webRequest.ContentType = contentType;
                webRequest.ContentLength = bytes.Length;
                Stream requestStream = webRequest.GetRequestStream();
                requestStream.Write(bytes, 0, bytes.Length);
            }
            return webRequest;
        }

        private KeyVaultCertificateTable getKeyVaultCertificateTable(string _certificateName)
        {
            KeyVaultCertificateTable keyVaultCertificateTable = new KeyVaultCertificateTable();
            // Truncating to the Name field's length makes an over-long name compare at the length
            // the field stores.
            _certificateName = EdtHelper.GetEdtStringTruncated(_certificateName, "Name");
            // Find, FirstOnly, Where and EndFind form a select firstonly on Name; when nothing
            // matches, the buffer stays empty with RecId 0, which every caller in this class
            // checks.
            keyVaultCertificateTable.Find(keyVaultCertificateTable.__tablehandle());
            keyVaultCertificateTable.FirstOnly();
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(keyVaultCertificateTable, KeyVaultCertificateTable.__k_Name_ID),
                    new valueNode(_certificateName),
                    @__ExpressionType.@__Equal),
                keyVaultCertificateTable);
            keyVaultCertificateTable.EndFind();
            return keyVaultCertificateTable;
        }

        protected void validateResponse(HttpWebResponse _webResponse)
        {
            HttpStatusCode response = _webResponse.StatusCode;
            int responseCode = Convert.ToInt32(response);
            // Any status outside 200–299 is an error; for example, 204 passes, while 302 fails
            // with its status name and description placed into the label text.
            if (!(responseCode >= 200 && responseCode <= 299))
            {
                string responseCodeString = response.ToString();
                string responseDescription = _webResponse.StatusDescription;
                throw XppExceptions.Throw(Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "DLCICRequestFailed"), new object[] { responseCodeString, responseDescription })));
            }
        }

        protected void addWebRequestHeaders()
        {
            // APIM and bearer authentication are exclusive: APIM sends only the subscription key,
            // and any other type sends a bearer header only once addBearer is set and a token is
            // stored.
            if (connection.SmartlinkAuthenticationType == ExtensibleEnumValues.WELROTECAuthenticationTypes_Values.APIM)
            {
                // The key is read from the key-vault table on every request, not cached.
                string key = this.getKeyVaultSecretValue(connection.KeyVaultDataAreaId, connection.SmartlinkAPIKeyCertificateName);
                webRequestHeaders.Add(subscriptionKeyHeader, key);
            }
            else
            {
                if (addBearer && !string.IsNullOrEmpty(bearerToken))
                {
                    webRequestHeaders.Add(WELROTECWebRequestConstants.authorizationHeader, PredefinedFunctions.strfmt("Bearer %1", new object[] { bearerToken }));
                }
            }
        }

        private void getBearerToken()
        {
            string res = "";
            string body = "";
            // For a base URL B and tenant T the result is B/T/oauth2/v2.0/token; the slash check
            // below keeps one separator whether or not B ends with a slash.
            string requestTemplate = "%1/oauth2/v2.0/token";
            string contentTemplate = "client_id=%1&client_secret=%2&grant_type=client_credentials&scope=%3";
            WELROTECGetBearerTokenResponse tokenResponse = null;
            // Only OAuth connections fetch a token; for any other type this method changes no
            // state.
            if (connection.SmartlinkAuthenticationType == ExtensibleEnumValues.WELROTECAuthenticationTypes_Values.OAUTH)
            {
                actionMethod = WELROTECWebRequestConstants.postAction;
                contentType = WELROTECWebRequestConstants.xFormUrlEncoded;
                addBearer = false;
                requestUrl = connection.SmartlinkOAuthUrl;
                if (!Global.strEndsWith(requestUrl, "/"))
                {
                    requestUrl = requestUrl + "/";
                }
                requestUrl = requestUrl + PredefinedFunctions.strfmt(requestTemplate, new object[] { connection.SmartlinkTenantId });
                // The same key-vault entry that holds the APIM subscription key is sent here as
                // the client secret.
                string smartLinkKey = this.getKeyVaultSecretValue(connection.KeyVaultDataAreaId, connection.SmartlinkAPIKeyCertificateName);
                // Each value is URL-encoded so characters such as & or = in the secret cannot
                // break the form body.
                body = PredefinedFunctions.strfmt(contentTemplate, new object[]
                {
                    WebUtility.UrlEncode(connection.SmartLinkClientId),
                    WebUtility.UrlEncode(smartLinkKey),
                    WebUtility.UrlEncode(connection.SmartlinkOAuthScope)
                });
                res = this.doRequest(body);
                // Deserialises strictly into the token response class; only the access token is
                // kept.
                tokenResponse = (WELROTECGetBearerTokenResponse)FormJsonSerializer.deserializeObjectStrict(PredefinedFunctions.ClassName2Id("WELROTECGetBearerTokenResponse"), res);
                if (tokenResponse != null)
                {
                    bearerToken = tokenResponse.parmAccessToken();
                }
                // addBearer is set even when no token came back; the header still needs a
                // non-empty bearerToken, which keeps its earlier value when tokenResponse is null.
                addBearer = true;
            }
        }

        protected string getKeyVaultSecretValue(string _dataAreaId, string _keyVaultSecretName)
        {
            string secretValue = "";
            // Both inputs are truncated to their field lengths before the empty check; if either
            // is empty, the method returns an empty string without switching company.
            _dataAreaId = EdtHelper.GetEdtStringTruncated(_dataAreaId, "DataAreaId");
            _keyVaultSecretName = EdtHelper.GetEdtStringTruncated(_keyVaultSecretName, "WELROTECApiKeyKeyVaultCertificateName");
            if (!string.IsNullOrEmpty(_dataAreaId) && !string.IsNullOrEmpty(_keyVaultSecretName))
            {
                using (PredefinedFunctions.changecompany(_dataAreaId))
                {
                    KeyVaultCertificateTable keyVaultCertificateTable = this.getKeyVaultCertificateTable(_keyVaultSecretName);
                    if (keyVaultCertificateTable.RecId != 0)
                    {
                        secretValue = KeyVaultCertificateHelper.getManualSecretValue(keyVaultCertificateTable.RecId);
                    }
                }
            }
            return secretValue;
        }
    }
}
