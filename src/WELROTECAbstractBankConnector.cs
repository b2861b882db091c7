/*
 * Base for bank connectors, where subclasses supply the token, payment upload, account report and
 * payment status calls. construct() reads the current company's connection id and loads that
 * connection record. It then asks the extension factory for the subclass whose attribute matches
 * the record's connector type, and calls initService to store the record in the shared connection
 * field.
 */
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public abstract class WELROTECAbstractBankConnector
    {
        /// <summary>
        /// Starts as an empty record, and initService replaces it with the loaded connection.
        /// </summary>
        public WELROTECConnection connection = new WELROTECConnection();

        protected WELROTECAbstractBankConnector()
        {
        }

        public abstract object[] getRefreshToken(string _authorizationCode);

        public abstract object[] uploadPayment(Stream _paymentFile, string _fileName);

        public abstract List getAccountReportList(string _lastId);

        public abstract bool getAccountReport(string _reportId, Stream _stream);

        public abstract string getPaymentStatus(string _paymentRequestId);

        public static WELROTECAbstractBankConnector construct()
        {
            WELROTECConnection connection;
            string connectionIdStr;

            // The connection id comes from the current company's record, cut to the length allowed
            // for WELROTECConnectionId.
            connectionIdStr = EdtHelper.GetEdtStringTruncated((string)CompanyInfo.find().getFieldValue("WELROTECConnectionId"), "WELROTECConnectionId");

            // An unset id stops construction with an error before any record lookup.
            if (!TrueFalseHelper.TrueFalse(connectionIdStr))
            {
                throw XppExceptions.Throw(Global.error(LabelHelper.GetLabel("WELROTEC", "ConnectionNotSetOnLE")));
            }

            connection = WELROTECConnection.find(connectionIdStr);

            WELROTECAbstractBankConnector connector = (WELROTECAbstractBankConnector)SysExtensionAppClassFactory.getClassFromSysAttribute("WELROTECAbstractBankConnector",
                                                new WELROTECBankConnectorTypeAttribute(connection.ConnectorType));

            connector.initService(connection);

            return connector;
        }

        protected virtual void initService(WELROTECConnection _connection)
        {
            connection = _connection;

            // An empty record, for example when no connection matches the id, raises a warning
            // that names the current company.
            if (!TrueFalseHelper.TrueFalse(connection))
            {
                throw XppExceptions.Throw(Global.warning(PredefinedFunctions.strfmt(LabelHelper.GetLabel("WELROTEC", "WELROTEC00104"), new object[] { PredefinedFunctions.curext() })));
            }
        }
    }
}
