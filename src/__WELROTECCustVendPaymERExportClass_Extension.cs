using System.Diagnostics;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Gives access to the payment export extension from its host.
    /// </summary>
    public static class __WELROTECCustVendPaymERExportClass_Extension
    {
        /// <summary>
        /// Hidden from the debugger so stepping goes straight into the extension lookup for the
        /// host.
        /// </summary>
        [DebuggerHidden]
        public static WELROTECCustVendPaymERExportClass_Extension GetWELROTECCustVendPaymERExportClass_Extension(this CustVendPaymERExport _host)
        {
            // Returns the extension instance bound to this host payment export object.
            return WELROTECCustVendPaymERExportClass_Extension.__GetExtensionFromHost__(_host);
        }
    }
}
