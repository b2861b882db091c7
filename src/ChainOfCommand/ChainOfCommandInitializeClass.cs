/*
 * Hooks extension methods into existing payment export, payment summing, bank account table and
 * bank statement form classes by filling registration lists on each class's helper. For each
 * extended method, InitMethod adds a delegate bound to the extension's static method to one list
 * and the extended class's type to a companion list. Handlers on form data source methods are
 * registered differently, by passing form, extension type and data source names as strings to a
 * subscription manager. The class keeps no state of its own; every effect is an addition to the
 * helpers' lists or to the manager.
 */
namespace Dynamics.AX.Application.ChainOfCommand
{
    using Dynamics.AX;
    using Dynamics.AX.Application;
    using System.Diagnostics;
    using Microsoft.Dynamics.AX.Xpp.Support;
    
    
    public class ChainOfCommandInitializeClass
    {
        /// <summary>
        /// DebuggerHidden and DebuggerStepThrough keep the debugger from stopping in or stepping
        /// into this registration code.
        /// </summary>
        [DebuggerHidden()]
        [DebuggerStepThrough()]
        public static void InitMethod()
        {
            // The delegate wraps the static extension method execute, and the next line records
            // CustVendPaymERExport as the class it extends, so the two lists for one method grow
            // in step.
            CustVendPaymERExport.CustVendPaymERExportCoCHelper.executeList.Add(new CustVendPaymERExport.__n16201dff1b21f9ccf6034d59(WELROTECCustVendPaymERExportClass_Extension.execute));
            CustVendPaymERExport.CustVendPaymERExportCoCHelper.executeTypeList.Add(typeof(CustVendPaymERExport));
            CustVendPaymERExport.CustVendPaymERExportCoCHelper.updateLedgerJournalTransPaymentStatusToSentList.Add(new CustVendPaymERExport.__n7c27a7240e9e417049216f10(WELROTECCustVendPaymERExportClass_Extension.updateLedgerJournalTransPaymentStatusToSent));
            CustVendPaymERExport.CustVendPaymERExportCoCHelper.updateLedgerJournalTransPaymentStatusToSentTypeList.Add(typeof(CustVendPaymERExport));
            CustVendPaymERExport.CustVendPaymERExportCoCHelper.packList.Add(new CustVendPaymERExport.__n19f8bab284df16637b5fce4e(WELROTECCustVendPaymERExportClass_Extension.pack));
            CustVendPaymERExport.CustVendPaymERExportCoCHelper.packTypeList.Add(typeof(CustVendPaymERExport));
            CustVendPaymERExport.CustVendPaymERExportCoCHelper.unpackList.Add(new CustVendPaymERExport.__n11be63a6bc4ed581d3ad6d88(WELROTECCustVendPaymERExportClass_Extension.unpack));
            CustVendPaymERExport.CustVendPaymERExportCoCHelper.unpackTypeList.Add(typeof(CustVendPaymERExport));
            // The same pairing is used for another class: the initERPaymentExport extension goes
            // into the lists on CustVendSumForPaym's helper.
            CustVendSumForPaym.CustVendSumForPaymCoCHelper.initERPaymentExportList.Add(new CustVendSumForPaym.__na7bd1f3335d0644bac566cb0(WELROTECCustVendSumForPaymClass_Extension.initERPaymentExport));
            CustVendSumForPaym.CustVendSumForPaymCoCHelper.initERPaymentExportTypeList.Add(typeof(CustVendSumForPaym));
            // The extension is named by an assembly-qualified type name string, and write and
            // validateWrite each need their own call for the same data source.
            Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register("LedgerJournalTransVendPaym", "WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension,Dynamics.AX.BRALERIXIsabelConnector", "WELROTECPaymentRequest", 117, "write");
            Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register("LedgerJournalTransVendPaym", "WELROTECLedgerJournalTransVendPaymWELROTECPaymentRequestDataSource_Extension,Dynamics.AX.BRALERIXIsabelConnector", "WELROTECPaymentRequest", 117, "validateWrite");
            // The customer payment form gets the same two registrations as the vendor form, with
            // its own extension type.
            Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register("LedgerJournalTransCustPaym", "WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension,Dynamics.AX.BRALERIXIsabelConnector", "WELROTECPaymentRequest", 117, "write");
            Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.Register("LedgerJournalTransCustPaym", "WELROTECLedgerJournalTransCustPaymWELROTECPaymentRequestDataSource_Extension,Dynamics.AX.BRALERIXIsabelConnector", "WELROTECPaymentRequest", 117, "validateWrite");
            // validateWrite on the BankAccountTable table is paired in the same way.
            BankAccountTable.BankAccountTableCoCHelper.validateWriteList.Add(new BankAccountTable.__n842d714b8ab406aa412b94a8(WELROTECBankAccountTableTable_Extension.validateWrite));
            BankAccountTable.BankAccountTableCoCHelper.validateWriteTypeList.Add(typeof(BankAccountTable));
            // The bank statement form class lives in the Forms namespace, so its helper, delegate
            // type and typeof entry are written with fully qualified names.
            Dynamics.AX.Application.Forms.BankCodaAccountStatement.BankCodaAccountStatementCoCHelper.initList.Add(new Dynamics.AX.Application.Forms.BankCodaAccountStatement.__nae808e9a855daeedbeec113b(WELROTECBankCodaAccountStatementForm_Extension.init));
            Dynamics.AX.Application.Forms.BankCodaAccountStatement.BankCodaAccountStatementCoCHelper.initTypeList.Add(typeof(Dynamics.AX.Application.Forms.BankCodaAccountStatement));
        }
    }
}
