/*
 * Extends the WELROTECPaymentRequest form data source with write and validateWrite. Both are
 * static methods that take the host FormDataSource as @this. Each method traces its entry and exit
 * and enters a publisher scope, which it leaves only if the scope was entered. validateWrite
 * returns true, and write performs no other work. Per-host extension instances come from a static
 * ConditionalWeakTable keyed by the data source.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Extension of the WELROTECPaymentRequest form data source. One instance exists per
    /// FormDataSource host and is created lazily on first lookup.
    /// </summary>
    [Attributes.ExtensionOf("WELROTECPaymentRequest")]
    public sealed class WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_ExtensionId;

        /// <summary>
        /// ConditionalWeakTable holds each key weakly, so an extension instance lives only as long
        /// as its host data source.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<FormDataSource, WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension> __HostToExtensionMap__;

        [DebuggerHidden]
        public WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension()
        {
        }

        static WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension()
        {
            try
            {
                // The map is created before the type ID is resolved, and any failure in this block
                // makes initialization of the type fail.
                __HostToExtensionMap__ = new ConditionalWeakTable<FormDataSource, WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension>();
                ReflectionCallHelper.InitializeXppType("WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension");
                __k_WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_ExtensionId = PredefinedFunctions.ClassName2Id("WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_ExtensionId;
        }

        [DebuggerHidden]
        public static WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension __GetExtensionFromHost__(FormDataSource _host)
        {
            // GetOrCreateValue builds a new instance with the parameterless constructor on first
            // lookup, and it returns the same instance for that host afterwards, including under
            // concurrent calls.
            return __HostToExtensionMap__.GetOrCreateValue(_host);
        }

        public static void write([In] FormDataSource @this)
        {
            // Stays false if the scope call throws, so the finally block does not leave a scope
            // that was never entered.
            var entered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension.xpp", "Dynamics.AX.Application.WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension::write", 9u);
                entered = ManagedSessionState.EnterPublisherScope("class:WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension.write", 1, "ixsalio");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension.xpp", "Dynamics.AX.Application.WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension::write", 9u);

                if (entered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension.write", 1, "ixsalio");
                }
            }
        }

        public static Boolean validateWrite([In] FormDataSource @this)
        {
            var entered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension.xpp", "Dynamics.AX.Application.WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension::validateWrite", 18u);
                entered = ManagedSessionState.EnterPublisherScope("class:WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension.validateWrite", 1, "ixsalio");
                // The finally block still writes the exit trace and leaves the scope before true
                // reaches the caller.
                return true;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BRALERIXIsabelConnector\\AxClass_WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension.xpp", "Dynamics.AX.Application.WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension::validateWrite", 18u);

                if (entered)
                {
                    ManagedSessionState.LeavePublisherScope("class:WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension.validateWrite", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Static handler slots, one pre and one post for each of the two methods, shared across
        /// all hosts.
        /// </summary>
        public static XppPrePostDelegate writePreHandler;

        public static XppPrePostDelegate writePostHandler;

        public static XppPrePostDelegate validateWritePreHandler;

        public static XppPrePostDelegate validateWritePostHandler;
    }
}
