/*
 * Declares the Isabel Connect bank connector type and holds the IbanityService instance that its
 * operations share.
 */
using Ibanity.Apis.Client;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Ibanity Isabel Connect connector
    /// </summary>
    [Attributes.WELROTECBankConnectorType("WELROTECBankConnectorTypes.IbanityIsabel")]
    public sealed partial class WELROTECIbanityIsabelConnector : WELROTECAbstractBankConnector
    {
        IbanityService      ibanityService;
    }
}
