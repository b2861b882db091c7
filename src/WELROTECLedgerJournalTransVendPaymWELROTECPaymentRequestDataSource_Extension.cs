namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.ExtensionOf("WELROTECPaymentRequest")]
    public sealed class WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_ExtensionId;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        static System.Runtime.CompilerServices.ConditionalWeakTable<FormDataSource, WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension> __HostToExtensionMap__;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate writePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate writePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate validateWritePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate validateWritePostHandler;

        [System.Diagnostics.DebuggerHiddenAttribute]
        public WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension()
            : base()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<FormDataSource,WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension>();
                ReflectionCallHelper.InitializeXppType("WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension");
            __k_WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_ExtensionId = PredefinedFunctions.ClassName2Id("WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension.__k_WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_ExtensionId;
        }

        [System.Diagnostics.DebuggerHiddenAttribute]
        public static WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension __GetExtensionFromHost__(FormDataSource _host)
        {
            return WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension.__HostToExtensionMap__.GetOrCreateValue(_host);
        }

        public static void write([System.Runtime.InteropServices.In] FormDataSource _this)
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension.xpp", "Dynamics.AX.Application.WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension::write", 9);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension.write", 1, "ixsalio");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension.xpp", "Dynamics.AX.Application.WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension::write", 9);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension.write", 1, "ixsalio");
                }
            }
        }

        public static bool validateWrite([System.Runtime.InteropServices.In] FormDataSource _this)
        {
            bool publisherScopeEntered = false;
            bool   ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension.xpp", "Dynamics.AX.Application.WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension::validateWrite", 18);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension.validateWrite", 1, "ixsalio");
                ret = true;

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/DLWIsabelConnector\\AxClass_WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension.xpp", "Dynamics.AX.Application.WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension::validateWrite", 18);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension.validateWrite", 1, "ixsalio");
                }
            }
            return ret;
        }
    }
}
