/*
 * Opened through a redirect whose URL carries a "code" query parameter, this form takes the client
 * ID from the last dot-separated part of that code and finds the matching connection record. For
 * the IbanityIsabel connector type it exchanges the code for a refresh token and saves it with its
 * expiry. init adds a quick filter over the navigation grid, runs base init, then does the token
 * update, and run afterwards positions the data source on the same record. Both steps read the
 * code again from the current session's request URL.
 */
using Dynamics.AX.Application;
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// The <c>WELROTECConnection</c> class is used to register the deep link.
    /// </summary>
    public class WELROTECConnection : FormRun
    {
        /// <summary>
        /// getClientId only returns a client ID when the code splits on this separator into exactly
        /// this many parts.
        /// </summary>
        private const string CodePartSeparator = ".";
        private const int ExpectedCodePartCount = 3;

        /// <summary>
        /// __InitMember binds this to the form's "WELROTECConnection" data source, and run uses it
        /// to select the connection found from the code.
        /// </summary>
        public FormDataSource WELROTECConnection_ds;

        public override void __InitMember()
        {
            WELROTECConnection_ds = this.dataSource("WELROTECConnection") as FormDataSource;
        }

        /// <summary>
        /// Adds the quick filter for the navigation grid.
        /// </summary>
        /// <param name="_formRun">The form run.</param>
        private static void addQuickFilter(FormRun _formRun)
        {
            // The control is added to the form's build definition under "GridContainer" and
            // filters the "NavigationGrid" control.
            Form formBuild = _formRun.form();
            FormBuildControl gridContainer = formBuild.design().control("GridContainer") as FormBuildControl;
            QuickFilterControlBuild quickFilter;

            quickFilter = gridContainer.addControlEx("QuickFilterControl", "QuickFilterControl", null, true) as QuickFilterControlBuild;
            quickFilter.name("QuickFilterControl");
            quickFilter.width(0, 3);
            quickFilter.targetControlName("NavigationGrid");
        }

        public override void init()
        {
            WELROTECConnection.addQuickFilter(this);
            base.init();
            // This runs inside init, before run, so the record is already saved when run positions
            // the grid on it.
            this.updateAuthorizationCode();
        }

        public override void run()
        {
            string clientId;
            Dynamics.AX.Application.WELROTECConnection bankConnection;
            string code;

            base.run();

            code = this.getCode();
            // An ordinary open without a code parameter leaves the grid where base.run put it.
            if (!string.IsNullOrEmpty(code))
            {
                // The ID is truncated the same way as in updateAuthorizationCode so both lookups
                // use the same key.
                clientId = EdtHelper.GetEdtStringTruncated(this.getClientId(code), "WELROTECClientId");
                bankConnection = Dynamics.AX.Application.WELROTECConnection.findByClientId(clientId);
                WELROTECConnection_ds.positionToRecord(bankConnection);
            }
        }

        /// <summary>
        /// Updates the authorization code.
        /// </summary>
        protected void updateAuthorizationCode()
        {
            object[] initialToken = ContainerHelper.connull;
            string code;
            string clientId;
            Dynamics.AX.Application.WELROTECConnection bankConnection;
            DateTimeOffset validTo;
            string refreshToken;

            code = this.getCode();
            if (!string.IsNullOrEmpty(code))
            {
                clientId = EdtHelper.GetEdtStringTruncated(this.getClientId(code), "WELROTECClientId");
                bankConnection = Dynamics.AX.Application.WELROTECConnection.findByClientId(clientId, true);

                // A RecId of 0 means no connection has this client ID, so an error naming the ID
                // is shown and nothing is saved.
                if (bankConnection.RecId == 0)
                {
                    Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00063"), new object[] { clientId }));
                    return;
                }

                // Other connector types are left untouched and get no message.
                if (bankConnection.ConnectorType == Dynamics.AX.Application.ExtensibleEnumValues.WELROTECBankConnectorTypes_Values.IbanityIsabel)
                {
                    initialToken = this.getInitialToken(code);
                    // A successful exchange is expected to return two elements: the refresh token,
                    // then its expiry. The empty container returned after a failed exchange skips
                    // the save, and the errors are already shown by then.
                    if (PredefinedFunctions.qlen(initialToken) == 2)
                    {
                        refreshToken = CastHelper.ObjectToString(PredefinedFunctions.qpeek(initialToken, 1));
                        validTo = (DateTimeOffset)Convert.ChangeType(PredefinedFunctions.qpeek(initialToken, 2), typeof(DateTimeOffset));

                        // The expiry and the token are written and saved in one transaction, and
                        // the success message only follows the commit.
                        PredefinedFunctions.ttsbegin();
                        bankConnection.RefreshTokenValidTo = CastHelper.SysDateTimeToUtcdatetime(validTo.UtcDateTime);
                        bankConnection.RefreshTokenEdit(true, refreshToken);
                        bankConnection.Update();
                        PredefinedFunctions.ttscommit();

                        Global.info(LabelHelper.GetLabel("WELROTEC", "WELROTEC00024"));
                    }
                }
            }
        }

        /// <summary>
        /// Gets the authorization code.
        /// </summary>
        /// <returns>The authorization code.</returns>
        protected string getCode()
        {
            // This stays the null string when there is no session, no request URL or no "code"
            // parameter, and callers test it with IsNullOrEmpty.
            string code = PredefinedFunctions.GetNullString();

            Microsoft.Dynamics.Client.ServerForm.Contexts.SessionContext context = Microsoft.Dynamics.Client.ServerForm.Contexts.SessionContext.Current;

            if (context != null)
            {
                Uri requestUrl = context.RequestUrl;
                if (requestUrl != null)
                {
                    // For a query of "?code=a.b.c&state=x" this yields "a.b.c", URL-decoded.
                    code = System.Web.HttpUtility.ParseQueryString(requestUrl.Query).Get("code");
                }
            }

            return code;
        }

        /// <summary>
        /// Gets the client ID.
        /// </summary>
        /// <param name="_code">The code.</param>
        /// <returns>The client ID.</returns>
        protected string getClientId(string _code)
        {
            string clientId = PredefinedFunctions.GetNullString();
            Microsoft.Dynamics.Ax.Xpp.List split = Global.strSplit(_code, CodePartSeparator);
            ListEnumerator enumerator;
            string partialClientId;

            // Codes such as "a.b" or "a.b.c.d" fail this check and return the null string, so the
            // callers skip all work.
            if (split.elements() == ExpectedCodePartCount)
            {
                enumerator = split.getEnumerator();
                // Each pass overwrites clientId, so the last part wins: for "a.b.c" the client ID
                // is "c", cut to the WELROTECClientId length.
                while (enumerator.Movenext())
                {
                    partialClientId = CastHelper.ObjectToString(enumerator.Current());
                    clientId = EdtHelper.GetEdtStringTruncated(partialClientId, "WELROTECClientId");
                }
            }

            return clientId;
        }

        /// <summary>
        /// Gets the initial token.
        /// </summary>
        /// <param name="_authorizationCode">The authorization code.</param>
        /// <returns>The initial token.</returns>
        private object[] getInitialToken(string _authorizationCode)
        {
            // This stays empty when the connector call throws, so the caller's two-element check
            // fails and nothing is saved.
            object[] response = ContainerHelper.connull;
            WELROTECAbstractBankConnector bankConnector;
            Ibanity.Apis.Client.Http.OAuth2.IbanityOAuth2Exception ibanityOAuth2Exception;

            try
            {
                bankConnector = WELROTECAbstractBankConnector.construct();
                response = bankConnector.getRefreshToken(_authorizationCode);
            }
            catch (AggregateException aggregateException)
            {
                // Any open transaction is aborted before the generic error is shown. The inner
                // exception's text follows when there is one, and the aggregate's own text
                // otherwise.
                PredefinedFunctions.ttsabort();
                Global.error(LabelHelper.GetLabel("WELROTEC", "WELROTEC00065"));

                if (aggregateException.InnerException != null)
                {
                    ibanityOAuth2Exception = aggregateException.InnerException as Ibanity.Apis.Client.Http.OAuth2.IbanityOAuth2Exception;
                    Global.error(ibanityOAuth2Exception != null ? ibanityOAuth2Exception.ToString() : aggregateException.InnerException.ToString());
                }
                else
                {
                    Global.error(aggregateException.ToString());
                }
            }
            catch (Exception exception)
            {
                // Other exceptions are recorded as the CLR exception, then get the same abort and
                // generic error plus their full text.
                CLRInterop.setCLRException(exception);
                PredefinedFunctions.ttsabort();
                Global.error(LabelHelper.GetLabel("WELROTEC", "WELROTEC00065"));

                Global.error(exception.ToString());
            }

            return response;
        }
    }
}
