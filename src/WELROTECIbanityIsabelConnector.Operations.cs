/*
 * Connects the bank connector to the Isabel Connect API through the Ibanity client, blocking with
 * Wait on every asynchronous call. initService builds the IbanityService from the connection
 * record, with OAuth2 credentials, retries, a client certificate and a signature certificate read
 * from key vault records in the connection's key vault company. The other operations read
 * ibanityService, which is assigned only in initService. Each operation exchanges either an
 * authorization code or the stored refresh token for a Token before calling the API. uploadPayment
 * and getAccountReportList write the returned refresh token back to the connection record through
 * updateRefreshToken. Results go back to X++ as containers or Lists.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Framework.Utilities;
using Ibanity.Apis.Client;
using Ibanity.Apis.Client.Http;
using Ibanity.Apis.Client.Products.IsabelConnect;
using Ibanity.Apis.Client.Products.IsabelConnect.Models;
using Ibanity.Apis.Client.Utils;

namespace Dynamics.AX.Application
{
    public sealed partial class WELROTECIbanityIsabelConnector
    {
        /// <summary>
        /// Exchanges an OAuth2 authorization code for a token and returns [refreshToken,
        /// validUntil], or an empty container when the service returns null. The redirect URL comes
        /// from getRedirectURL, because the OAuth2 code exchange requires the same redirect URL
        /// that the authorization step used. This method does not save the token; the caller
        /// receives it.
        /// </summary>
        public override object[] getRefreshToken(string _authorizationCode)
        {
            object[]    ret = ContainerHelper.connull;
            IsabelConnectClient isabelConnectClient = this.ibanityService.IsabelConnect;

            Task<Token> tokenTask = isabelConnectClient.TokenService.GetToken(_authorizationCode, this.getRedirectURL(), CancellationToken.None);
            tokenTask.Wait();
            Token token = tokenTask.Result;

            if (token != null)
            {
                // The message is formatted with a fixed mask, so the token itself never appears in
                // the infolog.
                Global.info(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00043"), new object[] { "********" }));

                ret = new object[] { token.RefreshToken, token.ValidUntil };
            }

            return ret;
        }

        /// <summary>
        /// Gets a new token from the stored refresh token, saves it, then creates a bulk payment
        /// initiation request from the stream. It returns [requestId, status]. Because of
        /// Task.Wait, a failing call surfaces as an AggregateException.
        /// </summary>
        public override object[] uploadPayment(Stream _paymentFile, string _fileName)
        {
            object[]    ret;
            IsabelConnectClient isabelConnectClient = this.ibanityService.IsabelConnect;
            CancellationToken cancellationToken = CancellationToken.None;

            // check validity of the refreshToken
            string refreshTokenVisible = connection.RefreshTokenEdit(false, "");

            Task<Token> refreshTokenTask = isabelConnectClient.TokenService.GetToken(refreshTokenVisible, cancellationToken);
            // The file name is cut to the length of the Filename type before it is sent.
            _fileName = EdtHelper.GetEdtStringTruncated(_fileName, "Filename");
            refreshTokenTask.Wait();
            Token refreshToken = refreshTokenTask.Result;

            // The token is saved before the upload call, so an exception thrown by Create still
            // leaves the new refresh token committed on the connection.
            this.updateRefreshToken(refreshToken);

            Task<BulkPaymentInitiationRequest> bulkPaymentInitiationRequestTask = isabelConnectClient.BulkPaymentInitiationRequests.Create(refreshToken, _fileName, _paymentFile, null, null, cancellationToken);
            bulkPaymentInitiationRequestTask.Wait();
            BulkPaymentInitiationRequest bulkPaymentInitiationRequest = bulkPaymentInitiationRequestTask.Result;

            ret = new object[] { bulkPaymentInitiationRequest.Id, bulkPaymentInitiationRequest.Status };

            return ret;
        }

        /// <summary>
        /// Pages through the account reports after _lastId and keeps only those whose FileFormat is
        /// in getFormatsToImportSet. Each kept entry is a container [id, fileName, packed
        /// [accounts, currencies], fileFormat].
        /// </summary>
        public override List getAccountReportList(string _lastId)
        {
            Set formatsToImport = this.getFormatsToImportSet();
            List accountReportIdList = new List(Types.Container);

            object[]            reportData = ContainerHelper.connull;
            WELROTECParameters     welroTecParameters = new WELROTECParameters();

            IsabelConnectClient isabelConnectClient = this.ibanityService.IsabelConnect;
            string refreshTokenVisible = connection.RefreshTokenEdit(false, "");
            CancellationToken cancellationToken = CancellationToken.None;

            Task<Token> tokenTask = isabelConnectClient.TokenService.GetToken(refreshTokenVisible, cancellationToken);
            tokenTask.Wait();
            Token refreshToken = tokenTask.Result;

            this.updateRefreshToken(refreshToken);

            // Offset paging starts at 0 and advances by the number of items each page returns. The
            // loop ends on the first null or empty page. For example, with a page size of 50 and
            // 120 reports, the requests use offsets 0, 50, 100 and 120, and the last request ends
            // the loop.
            long offsetResult = 0;
            // RequestPageSize is cast to int because the client's List call takes an int page
            // size.
            int resultPageSize = (int)connection.RequestPageSize;
            int resultSetItemsCount = 0;

            do
            {
                Task<IsabelCollection<AccountReport>> accountReportsTask = isabelConnectClient.AccountReports.List(refreshToken, offsetResult, resultPageSize, _lastId, cancellationToken);
                accountReportsTask.Wait();
                System.Collections.Generic.List<AccountReport> resultSet = accountReportsTask.Result.Items;

                resultSetItemsCount = 0;
                if (resultSet != null && resultSet.Count > 0)
                {
                    resultSetItemsCount = resultSet.Count;

                    welroTecParameters = WELROTECParameters.find();
                    var items = resultSet.GetEnumerator();
                    while (items.MoveNext())
                    {
                        AccountReport accountReport = items.Current;

                        if (formatsToImport.In(accountReport.FileFormat))
                        {
                            // The two account/currency containers are packed into a single
                            // container field, so the entry keeps its four-field shape.
                            reportData = this.getBankIbanData(accountReport);
                            reportData = new object[] { accountReport.Id,
                            accountReport.FileName,
                            PredefinedFunctions.ContainerPack(reportData),
                            accountReport.FileFormat };

                            accountReportIdList.addEnd(reportData);
                        }
                    }

                    // The offset grows by the page's full item count, including reports whose
                    // format was filtered out. Otherwise the same page would be fetched again.
                    offsetResult += resultSetItemsCount;
                }

            } while (resultSetItemsCount > 0);

            return accountReportIdList;
        }

        /// <summary>
        /// Builds [packed accounts, packed currencies] from the report's account references. Both
        /// containers are empty when the report has no references. The two containers are parallel:
        /// element n of accounts belongs with element n of currencies.
        /// </summary>
        private object[] getBankIbanData(AccountReport _report)
        {
            if (_report.AccountReferencesAndCurrencies == null)
            {
                return new object[] { PredefinedFunctions.ContainerPack(ContainerHelper.connull), PredefinedFunctions.ContainerPack(ContainerHelper.connull) };
            }

            // The non-generic enumerator yields objects, so each item is cast to
            // AccountReferencesAndCurrencies below.
            System.Collections.IEnumerator items = _report.AccountReferencesAndCurrencies.GetEnumerator();
            if (items == null)
            {
                return new object[] { PredefinedFunctions.ContainerPack(ContainerHelper.connull), PredefinedFunctions.ContainerPack(ContainerHelper.connull) };
            }

            object[] accounts = ContainerHelper.connull, currencies = ContainerHelper.connull;
            while (items.MoveNext())
            {
                AccountReferencesAndCurrencies accountReferenceAndCurrency = (AccountReferencesAndCurrencies)items.Current;
                // Removes every occurrence of the currency code from the reference. For example,
                // the reference "ABC123EUR" with currency "EUR" gives "ABC123".
                string account = Global.strReplace(accountReferenceAndCurrency.AccountReference, accountReferenceAndCurrency.Currency, "");
                // Accounts and currencies are gathered in two parallel containers, returned packed
                // as [accounts, currencies] like the empty case above.
                accounts = PlusHelper.Plus(accounts, new object[] { account });
                currencies = PlusHelper.Plus(currencies, new object[] { accountReferenceAndCurrency.Currency });
            }
            return new object[] { PredefinedFunctions.ContainerPack(accounts), PredefinedFunctions.ContainerPack(currencies) };
        }

        /// <summary>
        /// Collects the distinct IsabelConnectFormat values from the reconciliation format records,
        /// which are grouped by that field. It then adds the CODA file format from the parameters
        /// when that format is set and not already present.
        /// </summary>
        public Set getFormatsToImportSet()
        {
            WELROTECAdvBankReconciliationFormat     advBankReconciliationFormat = new WELROTECAdvBankReconciliationFormat();
            Set         ret = new Set(Types.String);
            WELROTECParameters         welroTecParameters = WELROTECParameters.find();

            advBankReconciliationFormat.Search(advBankReconciliationFormat.__tablehandle());
            FieldList groupByFields = new FieldList();
            groupByFields.Add(WELROTECAdvBankReconciliationFormat.__k_IsabelConnectFormat_ID, 0);
            // The group-by on the format field returns one row per distinct format instead of one
            // per record.
            advBankReconciliationFormat.AggregationList(groupByFields);

            while (advBankReconciliationFormat.NextRec())
            {
                if (!ret.In(advBankReconciliationFormat.IsabelConnectFormat))
                {
                    ret.add(advBankReconciliationFormat.IsabelConnectFormat);
                }
            }

            if (!string.IsNullOrEmpty(welroTecParameters.AccountReportCodaFileFormat) && !ret.In(welroTecParameters.AccountReportCodaFileFormat))
            {
                ret.add(welroTecParameters.AccountReportCodaFileFormat);
            }

            return ret;
        }

        /// <summary>
        /// Downloads one account report into _stream and rewinds the stream when it is seekable, so
        /// the caller reads from the start. The result is true or an exception: every failure is
        /// rethrown.
        /// </summary>
        public override bool getAccountReport(string _reportId, Stream _stream)
        {
            bool success = false;

            try
            {
                IsabelConnectClient isabelConnectClient = this.ibanityService.IsabelConnect;
                string refreshTokenVisible = connection.RefreshTokenEdit(false, "");
                CancellationToken cancellationToken = CancellationToken.None;

                Task<Token> refreshTokenTask = isabelConnectClient.TokenService.GetToken(refreshTokenVisible, cancellationToken);
                refreshTokenTask.Wait();
                Token refreshToken = refreshTokenTask.Result;

                // The refresh token returned here is not saved back to the connection.
                isabelConnectClient.AccountReports.Get(refreshToken, _reportId, _stream, cancellationToken).Wait();

                if (_stream.CanSeek)
                {
                    _stream.Seek(0L, SeekOrigin.Begin);
                }

                success = true;
            }
            catch (System.Exception exception)
            {
                // Task.Wait wraps failures in an AggregateException, so the message from the
                // service is on the inner exception. That message is shown as a warning before the
                // original exception is rethrown.
                System.Exception innerException = exception.InnerException;
                if (innerException != null)
                {
                    Global.warning(innerException.Message);
                }

                throw;
            }

            return success;
        }

        /// <summary>
        /// Returns the Status of an existing bulk payment initiation request, using a token
        /// obtained from the stored refresh token.
        /// </summary>
        public override string getPaymentStatus(string _paymentRequestId)
        {
            string      ret = "";

            IsabelConnectClient isabelConnectClient = this.ibanityService.IsabelConnect;
            string refreshTokenVisible = connection.RefreshTokenEdit(false, "");
            CancellationToken cancellationToken = CancellationToken.None;

            Task<Token> refreshTokenTask = isabelConnectClient.TokenService.GetToken(refreshTokenVisible, cancellationToken);
            // Truncated to the length of the WELROTECPaymentRequestId type before the lookup.
            _paymentRequestId = EdtHelper.GetEdtStringTruncated(_paymentRequestId, "WELROTECPaymentRequestId");
            refreshTokenTask.Wait();
            Token refreshToken = refreshTokenTask.Result;

            Task<BulkPaymentInitiationRequest> paymentRequestTask = isabelConnectClient.BulkPaymentInitiationRequests.Get(refreshToken, _paymentRequestId, cancellationToken);
            paymentRequestTask.Wait();
            BulkPaymentInitiationRequest paymentRequest = paymentRequestTask.Result;

            ret = paymentRequest.Status;

            return ret;
        }

        /// <summary>
        /// Configures and builds the IbanityService in this order: endpoint, Isabel Connect OAuth2
        /// client credentials, retry count and delay, client certificate, signature certificate.
        /// The casts are needed because each builder step is reached through a different builder
        /// interface.
        /// </summary>
        protected override void initService(WELROTECConnection _connection)
        {
            base.initService(_connection);

            IbanityServiceBuilder builder = new IbanityServiceBuilder();
            builder = (IbanityServiceBuilder)builder.SetEndpoint(connection.ApiUrl);
            builder = (IbanityServiceBuilder)((IIbanityServiceOptionalPropertiesBuilder)builder).AddIsabelConnectOAuth2Authentication(connection.ClientId, this.getClientSecret());
            builder = (IbanityServiceBuilder)((IIbanityServiceOptionalPropertiesBuilder)builder).EnableRetries(connection.ErrorRetryCount, TimeSpan.FromSeconds(connection.ErrorRetrySeconds));
            // getClientCertificate returns null when no client certificate is configured or found.
            builder = (IbanityServiceBuilder)((IIbanityServiceMutualTlsBuilder)builder).AddClientCertificate(this.getClientCertificate());
            builder = (IbanityServiceBuilder)((IIbanityServiceOptionalPropertiesBuilder)builder).AddSignatureCertificate(connection.SignatureCertificateId, this.getSignatureCertificate());
            this.ibanityService = ((IIbanityServiceOptionalPropertiesBuilder)builder).Build();
        }

        /// <summary>
        /// Returns the client secret stored manually in the key vault record named
        /// ClientSecretKeyVaultName. It returns an empty string when the key vault company or that
        /// name is blank, or when no record matches.
        /// </summary>
        private string getClientSecret()
        {
            if (string.IsNullOrEmpty(connection.KeyVaultDataAreaId) || string.IsNullOrEmpty(connection.ClientSecretKeyVaultName))
            {
                return "";
            }

            string      secretValue = "";

            // The lookup runs in the KeyVaultDataAreaId company, so the key vault record is
            // searched there rather than in the current company.
            using (PredefinedFunctions.changecompany(connection.KeyVaultDataAreaId))
            {
                KeyVaultCertificateTable    keyVaultCertificateTable = this.getKeyVaultCertificateTable(connection.ClientSecretKeyVaultName);

                if (keyVaultCertificateTable.RecId != 0)
                {
                    secretValue = KeyVaultCertificateHelper.getManualSecretValue(keyVaultCertificateTable.RecId);
                }
            }

            return secretValue;
        }

        /// <summary>
        /// Returns the client certificate from the key vault record named
        /// ClientCertificateKeyVaultName. It returns null when that name or the key vault company
        /// is blank, or when no record matches.
        /// </summary>
        private X509Certificate2 getClientCertificate()
        {
            //
            // Get Client Certificate key vault name
            //
            if (string.IsNullOrEmpty(connection.KeyVaultDataAreaId) || string.IsNullOrEmpty(connection.ClientCertificateKeyVaultName))
            {
                return null; // default client certificate used
            }

            X509Certificate2 result = null;
            using (PredefinedFunctions.changecompany(connection.KeyVaultDataAreaId))
            {
                KeyVaultCertificateTable    keyVaultCertificateTable = this.getKeyVaultCertificateTable(connection.ClientCertificateKeyVaultName);

                if (keyVaultCertificateTable.RecId != 0)
                {
                    result = KeyVaultCertificateHelper.getDigitalCertificate(keyVaultCertificateTable.RecId);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the signature certificate the same way, from the record named
        /// SignatureCertificateKeyVaultName, or null.
        /// </summary>
        private X509Certificate2 getSignatureCertificate()
        {
            //
            // Get Signature Certificate key vault name
            //
            if (string.IsNullOrEmpty(connection.KeyVaultDataAreaId) || string.IsNullOrEmpty(connection.SignatureCertificateKeyVaultName))
            {
                return null;
            }

            X509Certificate2 result = null;
            using (PredefinedFunctions.changecompany(connection.KeyVaultDataAreaId))
            {
                KeyVaultCertificateTable    keyVaultCertificateTable = this.getKeyVaultCertificateTable(connection.SignatureCertificateKeyVaultName);

                if (keyVaultCertificateTable.RecId != 0)
                {
                    result = KeyVaultCertificateHelper.getDigitalCertificate(keyVaultCertificateTable.RecId);
                }
            }

            return result;
        }

        /// <summary>
        /// Selects the first KeyVaultCertificateTable record whose Name equals the name cut to the
        /// Name type length. When nothing matches, the buffer keeps RecId 0, which is what callers
        /// test.
        /// </summary>
        private KeyVaultCertificateTable getKeyVaultCertificateTable(string _certificateName)
        {
            KeyVaultCertificateTable keyVaultCertificateTable = new KeyVaultCertificateTable();
            _certificateName = EdtHelper.GetEdtStringTruncated(_certificateName, "Name");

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

        /// <summary>
        /// Builds the redirect URL for the WELROTECConnection menu item in the current company and
        /// tenant. The host is the scheme and authority of the current client URL, followed by the
        /// generated path and query string, and the result is cut to the URL type length.
        /// </summary>
        private string getRedirectURL()
        {
            string          returnUrl = "";

            UrlHelper.UrlGenerator urlGenerator = new UrlHelper.UrlGenerator();
            System.Uri uri = new System.Uri(URLUtility.getUrl());

            urlGenerator.HostUrl = uri.GetLeftPart(System.UriPartial.Authority);
            urlGenerator.Company = PredefinedFunctions.curext();
            urlGenerator.MenuItemName = "WELROTECConnection";
            urlGenerator.Partition = PredefinedFunctions.getcurrenttenant();
            System.Uri uriResult = urlGenerator.GenerateFullUrl();
            string queryString = uriResult.Query;
            returnUrl = EdtHelper.GetEdtStringTruncated(urlGenerator.HostUrl + uriResult.LocalPath + queryString, "URL");

            return returnUrl;
        }

        /// <summary>
        /// Reads the connection record for update and stores the new refresh token and its expiry,
        /// converted to UTC date-time, inside one transaction.
        /// </summary>
        private void updateRefreshToken(Token _token)
        {
            WELROTECConnection     connectionToUpdate;

            connectionToUpdate = WELROTECConnection.find(connection.ConnectionId, true);

            PredefinedFunctions.ttsbegin();
            connectionToUpdate.RefreshTokenEdit(true, _token.RefreshToken);
            connectionToUpdate.RefreshTokenValidTo = CastHelper.SysDateTimeToUtcdatetime(_token.ValidUntil.UtcDateTime);
            connectionToUpdate.Update();
            PredefinedFunctions.ttscommit();
        }
    }
}
