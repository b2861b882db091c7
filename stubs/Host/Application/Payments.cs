// Stand-in for the host's payment side: payment journals and methods, vendors and customers, the summed payment
// (CustVendSumForPaym) that starts an Electronic Reporting payment export (CustVendPaymERExport with
// pack/unpack/execute and the line update, each running its chain-of-command list), file
// destinations, an ER payment format that writes pain.001 from the journal's lines, and form data
// source methods registered by name (FormNestedElementsCoCSubscriptionsManager). Not the host itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public enum CustVendPaymStatus { None, Sent, Received, Confirmed, Rejected }
    /// <summary>Whom a payment journal pays: vendors (Payment) or customers (CustPayment).</summary>
    public enum LedgerJournalType { Payment, CustPayment }

    /// <summary>A record class whose fields are read by name on the record's own table.</summary>
    public abstract class HostRecord : Common
    {
        protected HostRecord(int tableId) : base(tableId) { }
        protected T Get<T>(string name) => (T)getFieldValue(name);
        protected void Set(string name, object value) => setFieldValue(name, value);
        protected static T FindBy<T>(string field, string value) where T : Common, new() => Client.FindBy(new T(), field, value);
    }

    public class LedgerJournalTable : HostRecord
    {
        public LedgerJournalTable() : base(PredefinedFunctions.Tablename2id("LedgerJournalTable")) { }
        public override Common makeRecord() => new LedgerJournalTable();
        public string JournalNum { get => Get<string>("JournalNum"); set => Set("JournalNum", value); }
        /// <summary>The company bank account the journal pays from.</summary>
        public string BankAccountId { get => Get<string>("BankAccountId"); set => Set("BankAccountId", value); }
        public LedgerJournalType JournalType { get => Get<LedgerJournalType>("JournalType"); set => Set("JournalType", value); }
        public static LedgerJournalTable find(string journalNum) => FindBy<LedgerJournalTable>("JournalNum", journalNum);
    }

    public class LedgerJournalTrans : HostRecord
    {
        public static readonly int __k_LedgerJournalTransId = PredefinedFunctions.Tablename2id("LedgerJournalTrans");
        public static readonly int __k_PaymentStatus_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "PaymentStatus");
        public LedgerJournalTrans() : base(__k_LedgerJournalTransId) { }
        public override Common makeRecord() => new LedgerJournalTrans();
        public string JournalNum { get => Get<string>("JournalNum"); set => Set("JournalNum", value); }
        public string Voucher { get => Get<string>("Voucher"); set => Set("Voucher", value); }
        public Date TransDate { get => Get<Date>("TransDate"); set => Set("TransDate", value); }
        /// <summary>The vendor (or customer) account.</summary>
        public string AccountNum { get => Get<string>("AccountNum"); set => Set("AccountNum", value); }
        public string CustVendBankAccountId { get => Get<string>("CustVendBankAccountId"); set => Set("CustVendBankAccountId", value); }
        public decimal AmountCurDebit { get => Get<decimal>("AmountCurDebit"); set => Set("AmountCurDebit", value); }
        public string CurrencyCode { get => Get<string>("CurrencyCode"); set => Set("CurrencyCode", value); }
        public string PaymMode { get => Get<string>("PaymMode"); set => Set("PaymMode", value); }
        public CustVendPaymStatus PaymentStatus { get => Get<CustVendPaymStatus>("PaymentStatus"); set => Set("PaymentStatus", value); }
    }

    public class VendTable : HostRecord
    {
        public VendTable() : base(PredefinedFunctions.Tablename2id("VendTable")) { }
        public override Common makeRecord() => new VendTable();
        public string AccountNum { get => Get<string>("AccountNum"); set => Set("AccountNum", value); }
        public string Name { get => Get<string>("Name"); set => Set("Name", value); }
        public static VendTable find(string accountNum) => FindBy<VendTable>("AccountNum", accountNum);
    }

    public class VendBankAccount : HostRecord
    {
        public VendBankAccount() : base(PredefinedFunctions.Tablename2id("VendBankAccount")) { }
        public override Common makeRecord() => new VendBankAccount();
        public string VendAccount { get => Get<string>("VendAccount"); set => Set("VendAccount", value); }
        public string AccountID { get => Get<string>("AccountID"); set => Set("AccountID", value); }
        public string IBAN { get => Get<string>("IBAN"); set => Set("IBAN", value); }
        public string SWIFTNo { get => Get<string>("SWIFTNo"); set => Set("SWIFTNo", value); }
        public static VendBankAccount find(string vendAccount, string accountId)
            => Client.List("VendBankAccount").Cast<VendBankAccount>().FirstOrDefault(b => EqualHelper.Equal(b.VendAccount, vendAccount) && EqualHelper.Equal(b.AccountID, accountId)) ?? new VendBankAccount();
    }

    public class CustTable : HostRecord
    {
        public CustTable() : base(PredefinedFunctions.Tablename2id("CustTable")) { }
        public override Common makeRecord() => new CustTable();
        public string AccountNum { get => Get<string>("AccountNum"); set => Set("AccountNum", value); }
        public string Name { get => Get<string>("Name"); set => Set("Name", value); }
        public static CustTable find(string accountNum) => FindBy<CustTable>("AccountNum", accountNum);
    }

    public class CustBankAccount : HostRecord
    {
        public CustBankAccount() : base(PredefinedFunctions.Tablename2id("CustBankAccount")) { }
        public override Common makeRecord() => new CustBankAccount();
        public string CustAccount { get => Get<string>("CustAccount"); set => Set("CustAccount", value); }
        public string AccountID { get => Get<string>("AccountID"); set => Set("AccountID", value); }
        public string IBAN { get => Get<string>("IBAN"); set => Set("IBAN", value); }
        public string SWIFTNo { get => Get<string>("SWIFTNo"); set => Set("SWIFTNo", value); }
        public static CustBankAccount find(string custAccount, string accountId)
            => Client.List("CustBankAccount").Cast<CustBankAccount>().FirstOrDefault(b => EqualHelper.Equal(b.CustAccount, custAccount) && EqualHelper.Equal(b.AccountID, accountId)) ?? new CustBankAccount();
    }

    /// <summary>The map over the customer and vendor payment method tables.</summary>
    public class CustVendPaymModeTable : HostRecord
    {
        public CustVendPaymModeTable() : base(PredefinedFunctions.Tablename2id("CustVendPaymModeTable")) { }
        protected CustVendPaymModeTable(int tableId) : base(tableId) { }
        public string PaymMode { get => Get<string>("PaymMode"); set => Set("PaymMode", value); }
        public string Name { get => Get<string>("Name"); set => Set("Name", value); }
    }
    public class VendPaymModeTable : CustVendPaymModeTable
    {
        public VendPaymModeTable() : base(PredefinedFunctions.Tablename2id("VendPaymModeTable")) { }
        public override Common makeRecord() => new VendPaymModeTable();
        public static VendPaymModeTable find(string paymMode) => FindBy<VendPaymModeTable>("PaymMode", paymMode);
    }
    public class CustPaymModeTable : CustVendPaymModeTable
    {
        public CustPaymModeTable() : base(PredefinedFunctions.Tablename2id("CustPaymModeTable")) { }
        public override Common makeRecord() => new CustPaymModeTable();
        public static CustPaymModeTable find(string paymMode) => FindBy<CustPaymModeTable>("PaymMode", paymMode);
    }

    /// <summary>Where an ER format writes its output.</summary>
    public interface ERIFileDestination
    {
        Stream newFileStream(string filePath);
        Stream saveFile(Stream stream, string filePath);
    }

    /// <summary>The host's own destination: the file is downloaded to the user.</summary>
    public class ERFileDestinationBrowser : XppObjectBase, ERIFileDestination
    {
        public Stream newFileStream(string filePath) => new MemoryStream();
        public Stream saveFile(Stream stream, string filePath)
        {
            File.SendFileToUser(stream, filePath);
            return stream;
        }
    }

    /// <summary>The summed payments of one payment method that start the ER export.</summary>
    public class CustVendSumForPaym : XppObjectBase
    {
        public delegate CustVendPaymERExport __na7bd1f3335d0644bac566cb0(CustVendSumForPaym _this, long _eRFormatMappingID);
        public string paymMode = "", ledgerJournalId = "", bankAccountId = "";

        public static class CustVendSumForPaymCoCHelper
        {
            public static List<__na7bd1f3335d0644bac566cb0> initERPaymentExportList = new();
            public static List<Type> initERPaymentExportTypeList = new();
            internal static readonly Stack<int> initERPaymentExportStack = new();
            /// <summary>next initERPaymentExport.</summary>
            public static CustVendPaymERExport __n032919ed9d55fa0111ab8d29(CustVendSumForPaym _this, long id)
                => CoC.Next(initERPaymentExportList, initERPaymentExportStack, d => d(_this, id), () => _this.initERPaymentExportBody(id));
        }

        public CustVendPaymERExport initERPaymentExport(long eRFormatMappingID)
            => CoC.Start(CustVendSumForPaymCoCHelper.initERPaymentExportList, CustVendSumForPaymCoCHelper.initERPaymentExportStack, d => d(this, eRFormatMappingID), () => initERPaymentExportBody(eRFormatMappingID));

        /// <summary>The export over this payment method's lines of the journal, to the host's own destination.</summary>
        CustVendPaymERExport initERPaymentExportBody(long id)
        {
            var export = new CustVendPaymERExport { erBinding = id, ledgerJournalId = ledgerJournalId, bankAccountID = bankAccountId };
            export.custVendPaymModeTable = this is CustSumForPaym ? CustPaymModeTable.find(paymMode) : VendPaymModeTable.find(paymMode);
            var ds = export.query.addDataSource(LedgerJournalTrans.__k_LedgerJournalTransId);
            ds.addRange(PredefinedFunctions.Fieldname2id(LedgerJournalTrans.__k_LedgerJournalTransId, "JournalNum")).value(ledgerJournalId);
            ds.addRange(PredefinedFunctions.Fieldname2id(LedgerJournalTrans.__k_LedgerJournalTransId, "PaymMode")).value(paymMode);
            export.parmFileDestination(new ERFileDestinationBrowser());
            return export;
        }

        /// <summary>The host's "Generate payments" on a vendor or customer payment journal: one ER export per payment method.</summary>
        public static List<CustVendPaymERExport> generatePayments(string journalNum, long eRFormatMappingID = 1)
        {
            var journal = LedgerJournalTable.find(journalNum);
            var exports = new List<CustVendPaymERExport>();
            if (journal.RecId == 0) { Global.error(Error.missingRecord("LedgerJournalTable")); return exports; }
            var modes = Client.List("LedgerJournalTrans").Cast<LedgerJournalTrans>()
                .Where(t => EqualHelper.Equal(t.JournalNum, journalNum) && t.PaymentStatus == CustVendPaymStatus.None).Select(t => t.PaymMode).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            try
            {
                foreach (string mode in modes)
                {
                    var sum = journal.JournalType == LedgerJournalType.CustPayment ? (CustVendSumForPaym)new CustSumForPaym() : new VendSumForPaym();
                    sum.paymMode = mode; sum.ledgerJournalId = journalNum; sum.bankAccountId = journal.BankAccountId;
                    var export = sum.initERPaymentExport(eRFormatMappingID);
                    export.run();
                    exports.Add(export);
                }
            }
            catch (Exception e)
            {
                Client.EndInInfolog(e);
            }
            return exports;
        }
    }
    public class VendSumForPaym : CustVendSumForPaym { }
    public class CustSumForPaym : CustVendSumForPaym { }

    /// <summary>The ER payment export: runs the format into its file destination, then is packed and run
    /// server side (execute) where the journal lines are marked sent.</summary>
    public class CustVendPaymERExport : XppObjectBase
    {
        public delegate void __n16201dff1b21f9ccf6034d59(CustVendPaymERExport _this);
        public delegate void __n7c27a7240e9e417049216f10(CustVendPaymERExport _this, LedgerJournalTrans _ledgerJournalTrans);
        public delegate object[] __n19f8bab284df16637b5fce4e(CustVendPaymERExport _this);
        public delegate bool __n11be63a6bc4ed581d3ad6d88(CustVendPaymERExport _this, object[] _packedClass);

        public long erBinding;
        public string ledgerJournalId = "", bankAccountID = "";
        public Query query = new Query();
        public CustVendPaymModeTable custVendPaymModeTable = new CustVendPaymModeTable();
        public bool postERExportDataUpdateRequiredForCustomerRemittance;
        public ERIFileDestination fileDestination;

        public static class CustVendPaymERExportCoCHelper
        {
            public static List<__n16201dff1b21f9ccf6034d59> executeList = new();
            public static List<Type> executeTypeList = new();
            public static List<__n7c27a7240e9e417049216f10> updateLedgerJournalTransPaymentStatusToSentList = new();
            public static List<Type> updateLedgerJournalTransPaymentStatusToSentTypeList = new();
            public static List<__n19f8bab284df16637b5fce4e> packList = new();
            public static List<Type> packTypeList = new();
            public static List<__n11be63a6bc4ed581d3ad6d88> unpackList = new();
            public static List<Type> unpackTypeList = new();
            internal static readonly Stack<int> executeStack = new(), updateStack = new(), packStack = new(), unpackStack = new();
            /// <summary>next execute.</summary>
            public static void __nc2c77a645809bb1d192ed78f(CustVendPaymERExport _this)
                => CoC.Next(executeList, executeStack, d => { d(_this); return 0; }, () => { _this.executeBody(); return 0; });
            /// <summary>next updateLedgerJournalTransPaymentStatusToSent.</summary>
            public static void __n233fefc9071cd614ac16f772(CustVendPaymERExport _this, LedgerJournalTrans trans)
                => CoC.Next(updateLedgerJournalTransPaymentStatusToSentList, updateStack, d => { d(_this, trans); return 0; }, () => { _this.updateBody(trans); return 0; });
            /// <summary>next pack.</summary>
            public static object[] __n5da7bdb67f73409d8da95447(CustVendPaymERExport _this)
                => CoC.Next(packList, packStack, d => d(_this), _this.packBody);
            /// <summary>next unpack.</summary>
            public static bool __ne7dcc215f2c2c36f477bf7b5(CustVendPaymERExport _this, object[] packed)
                => CoC.Next(unpackList, unpackStack, d => d(_this, packed), () => _this.unpackBody(packed));
        }

        public ERIFileDestination parmFileDestination(ERIFileDestination value) => fileDestination = value;
        public ERIFileDestination parmFileDestination() => fileDestination;

        public void execute() => CoC.Start(CustVendPaymERExportCoCHelper.executeList, CustVendPaymERExportCoCHelper.executeStack, d => { d(this); return 0; }, () => { executeBody(); return 0; });
        public void updateLedgerJournalTransPaymentStatusToSent(LedgerJournalTrans trans)
            => CoC.Start(CustVendPaymERExportCoCHelper.updateLedgerJournalTransPaymentStatusToSentList, CustVendPaymERExportCoCHelper.updateStack, d => { d(this, trans); return 0; }, () => { updateBody(trans); return 0; });
        public object[] pack() => CoC.Start(CustVendPaymERExportCoCHelper.packList, CustVendPaymERExportCoCHelper.packStack, d => d(this), packBody);
        public bool unpack(object[] packed) => CoC.Start(CustVendPaymERExportCoCHelper.unpackList, CustVendPaymERExportCoCHelper.unpackStack, d => d(this, packed), () => unpackBody(packed));

        object[] packBody() => new object[] { erBinding, ledgerJournalId, bankAccountID, query.pack(), custVendPaymModeTable.TableId, custVendPaymModeTable.PaymMode, postERExportDataUpdateRequiredForCustomerRemittance };
        bool unpackBody(object[] packed)
        {
            erBinding = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(packed, 1));
            ledgerJournalId = CastHelper.ObjectToString(PredefinedFunctions.qpeek(packed, 2));
            bankAccountID = CastHelper.ObjectToString(PredefinedFunctions.qpeek(packed, 3));
            query = new Query(CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(packed, 4)));
            custVendPaymModeTable.TableId = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(packed, 5));
            custVendPaymModeTable.PaymMode = CastHelper.ObjectToString(PredefinedFunctions.qpeek(packed, 6));
            postERExportDataUpdateRequiredForCustomerRemittance = CastHelper.ToBoolean(PredefinedFunctions.qpeek(packed, 7));
            return true;
        }

        /// <summary>Server side: each line of the export's query is marked sent.</summary>
        void executeBody()
        {
            PredefinedFunctions.ttsbegin();
            var queryRun = new QueryRun(query);
            while (queryRun.next())
                updateLedgerJournalTransPaymentStatusToSent((LedgerJournalTrans)queryRun.get(LedgerJournalTrans.__k_LedgerJournalTransId));
            PredefinedFunctions.ttscommit();
        }
        void updateBody(LedgerJournalTrans trans)
        {
            trans.PaymentStatus = CustVendPaymStatus.Sent;
            trans.doUpdate();
        }

        /// <summary>The client side of the export: the format writes the file into the destination, then
        /// the export is packed and unpacked into the instance that runs execute.</summary>
        public void run()
        {
            string fileName = ledgerJournalId + "-" + custVendPaymModeTable.PaymMode + ".xml";
            Stream stream = fileDestination.newFileStream(fileName);
            // writePain001 runs for every export whatever erBinding holds, so the format mapping
            // ID given to generatePayments is packed and carried but never chooses the output
            // here; in the host, that ID selects which Electronic Reporting format configuration
            // runs.
            ERPaymentFormat.writePain001(this, stream);
            fileDestination.saveFile(stream, fileName);
            var server = new CustVendPaymERExport();
            server.unpack(pack());
            server.execute();
        }
    }

    /// <summary>The ER format of a SEPA credit transfer: pain.001.001.03 from the export's journal lines; the
    /// creditor is the line's vendor, or its customer for a customer payment method.</summary>
    public static class ERPaymentFormat
    {
        /// <summary>
        /// The pain.001 document is built in C# with a fixed set of elements, whereas in the host
        /// an ER format is a configuration run by the ER framework, so changing the file's content
        /// here means editing this method.
        /// </summary>
        public static void writePain001(CustVendPaymERExport export, Stream stream)
        {
            XNamespace ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
            var lines = new List<LedgerJournalTrans>();
            var queryRun = new QueryRun(export.query);
            while (queryRun.next()) lines.Add((LedgerJournalTrans)queryRun.get(LedgerJournalTrans.__k_LedgerJournalTransId).data());
            var bank = Client.List("BankAccountTable").Cast<BankAccountTable>().FirstOrDefault(b => EqualHelper.Equal(b.AccountID, export.bankAccountID)) ?? new BankAccountTable();
            string count = lines.Count.ToString(), sum = PredefinedFunctions.Format(lines.Sum(l => l.AmountCurDebit));
            bool customer = export.custVendPaymModeTable is CustPaymModeTable;
            var payments = lines.Select(l =>
            {
                Common creditorBank = customer ? CustBankAccount.find(l.AccountNum, l.CustVendBankAccountId) : VendBankAccount.find(l.AccountNum, l.CustVendBankAccountId);
                return new XElement(ns + "CdtTrfTxInf",
                    new XElement(ns + "PmtId", new XElement(ns + "EndToEndId", l.Voucher)),
                    new XElement(ns + "Amt", new XElement(ns + "InstdAmt", new XAttribute("Ccy", l.CurrencyCode), PredefinedFunctions.Format(l.AmountCurDebit))),
                    new XElement(ns + "CdtrAgt", new XElement(ns + "FinInstnId", new XElement(ns + "BIC", creditorBank.getFieldValue("SWIFTNo")))),
                    new XElement(ns + "Cdtr", new XElement(ns + "Nm", customer ? CustTable.find(l.AccountNum).Name : VendTable.find(l.AccountNum).Name)),
                    new XElement(ns + "CdtrAcct", new XElement(ns + "Id", new XElement(ns + "IBAN", creditorBank.getFieldValue("IBAN")))));
            });
            var doc = new XDocument(new XElement(ns + "Document", new XElement(ns + "CstmrCdtTrfInitn",
                new XElement(ns + "GrpHdr", new XElement(ns + "MsgId", export.ledgerJournalId + "-" + export.custVendPaymModeTable.PaymMode),
                    new XElement(ns + "CreDtTm", DateTimeUtil.utcNow().ToString()), new XElement(ns + "NbOfTxs", count), new XElement(ns + "CtrlSum", sum),
                    new XElement(ns + "InitgPty", new XElement(ns + "Nm", Session.Company))),
                new XElement(ns + "PmtInf", new XElement(ns + "PmtInfId", export.ledgerJournalId), new XElement(ns + "PmtMtd", "TRF"),
                    new XElement(ns + "NbOfTxs", count), new XElement(ns + "CtrlSum", sum),
                    new XElement(ns + "ReqdExctnDt", lines.Select(l => l.TransDate.ToString()).FirstOrDefault() ?? ""),
                    new XElement(ns + "Dbtr", new XElement(ns + "Nm", Session.Company)),
                    new XElement(ns + "DbtrAcct", new XElement(ns + "Id", new XElement(ns + "IBAN", bank.IBAN)), new XElement(ns + "Ccy", bank.CurrencyCode)),
                    payments))));
            doc.Save(stream);
        }
    }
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

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Form data source methods of a package's form extension, registered by name: when the
    /// host calls that method of that data source on that form, the registered method runs.</summary>
    public static partial class FormNestedElementsCoCSubscriptionsManager
    {
        static readonly Dictionary<string, MethodInfo> methods = new(StringComparer.OrdinalIgnoreCase);
        public static void Register(string form, string typeAndAssembly, string dataSource, int kind, string method)
        {
            string[] parts = typeAndAssembly.Split(',');
            Type type = Assembly.Load(parts[1].Trim()).GetTypes().First(t => t.Name == parts[0].Trim());
            methods[form + "." + dataSource + "." + method] = type.GetMethod(method, BindingFlags.Public | BindingFlags.Static);
        }
        /// <summary>The registered method for this data source's method, or null.</summary>
        public static MethodInfo Find(global::Dynamics.AX.Application.FormDataSource ds, string method)
            => methods.TryGetValue(ds.formRun()?.name() + "." + ds.name() + "." + method, out var m) ? m : null;
    }
}
