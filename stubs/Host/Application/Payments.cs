// Stand-in for the host's payment classes and enums the package uses. Not the host itself.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public enum CustVendPaymStatus { None, Sent, Received, Confirmed, Rejected }
}

namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public static class CustVendPaymStatus_Values
    {
        public static readonly CustVendPaymStatus None = CustVendPaymStatus.None;
        public static readonly CustVendPaymStatus Sent = CustVendPaymStatus.Sent;
        public static readonly CustVendPaymStatus Received = CustVendPaymStatus.Received;
        public static readonly CustVendPaymStatus Confirmed = CustVendPaymStatus.Confirmed;
        public static readonly CustVendPaymStatus Rejected = CustVendPaymStatus.Rejected;
    }
}
