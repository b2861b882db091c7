// Stand-in for the host's bank statement import for advanced bank reconciliation: statement
// formats, temporary file storage, the statement import batch (records each imported statement in
// BankStmtISOAccountStatement), and the table lookup of a dialog field. Not the host itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>Bank statement formats (FormatId), referenced by BankAccountTable.BankStatementFormat (RecId).</summary>
    public class BankStatementFormat : Common
    {
        public static readonly int __k_BankStatementFormatId = PredefinedFunctions.Tablename2id("BankStatementFormat");
        public static readonly int __k_FormatId_ID = PredefinedFunctions.Fieldname2id(__k_BankStatementFormatId, "FormatId");
        public BankStatementFormat() : base(__k_BankStatementFormatId) { }
        public override Common makeRecord() => new BankStatementFormat();
        public string FormatId { get => (string)Field(__k_FormatId_ID); set => FieldSet(value, __k_FormatId_ID); }
        public static BankStatementFormat findByFormatId(string formatId) => Client.FindBy(new BankStatementFormat(), "FormatId", formatId);
        public static BankStatementFormat findRecId(long recId) => Client.FindBy(new BankStatementFormat(), "RecId", recId);
    }

    /// <summary>An imported bank statement: the file, the account, the format and whether matching runs after the import.</summary>
    public class BankStmtISOAccountStatement : Common
    {
        public static readonly int __k_BankStmtISOAccountStatementId = PredefinedFunctions.Tablename2id("BankStmtISOAccountStatement");
        public BankStmtISOAccountStatement() : base(__k_BankStmtISOAccountStatementId) { }
        public override Common makeRecord() => new BankStmtISOAccountStatement();
        static int F(string name) => PredefinedFunctions.Fieldname2id(__k_BankStmtISOAccountStatementId, name);
        public string BankAccountTable { get => (string)Field(F("BankAccountTable")); set => FieldSet(value, F("BankAccountTable")); }
        public string ImportFileName { get => (string)Field(F("ImportFileName")); set => FieldSet(value, F("ImportFileName")); }
        public string StatementFormat { get => (string)Field(F("StatementFormat")); set => FieldSet(value, F("StatementFormat")); }
        public NoYes MatchAutoAfterImport { get => (NoYes)Field(F("MatchAutoAfterImport")); set => FieldSet(value, F("MatchAutoAfterImport")); }
        public int LineCount { get => (int)Field(F("LineCount")); set => FieldSet(value, F("LineCount")); }
    }

    /// <summary>Temporary file storage: the stream is written to a folder and read back by its download URL.</summary>
    public static class DataFileImportExportUtils_W
    {
        public static string TempStoreFolder = Path.Combine(Path.GetTempPath(), "host-tempstore");
        public static FileUploadTemporaryStorageResult sendFileToTempStore(Stream stream, string fileName, string strategy)
        {
            string folder = Path.Combine(TempStoreFolder, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, string.IsNullOrEmpty(fileName) ? "file" : Path.GetFileName(fileName));
            using (var file = System.IO.File.Create(path)) stream.CopyTo(file);
            return new FileUploadTemporaryStorageResult(path);
        }
    }

    /// <summary>The statement import batch: imports the uploaded statement file into the account's statements.</summary>
    public partial class BankStatementImportBatch : XppObjectBase
    {
        public string uploadFileURL = "", uploadFileName = "", uploadFileID = "", bankAccount = "";
        public NoYes matchAutoAfterImport;
        public long bankStatementFormatRecId;
        public static BankStatementImportBatch construct() => new BankStatementImportBatch();

        public void runOperation()
        {
            string path = uploadFileURL.Length > 0 ? new Uri(uploadFileURL).LocalPath : "";
            if (!System.IO.File.Exists(path)) throw XppExceptions.Throw(Global.error("The file " + uploadFileName + " is not in temporary storage."));
            var account = new BankAccountTable();
            account.Find(account.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(account, BankAccountTable.__k_AccountID_ID), new valueNode(bankAccount), 18), account);
            account.EndFind();
            if (account.RecId == 0) throw XppExceptions.Throw(Global.error("Bank account " + bankAccount + " does not exist."));
            var format = BankStatementFormat.findRecId(bankStatementFormatRecId);
            if (format.RecId == 0) throw XppExceptions.Throw(Global.error("The bank statement format is not found."));
            string[] lines = System.IO.File.ReadAllLines(path).Where(l => l.Trim().Length > 0).ToArray();
            if (lines.Length == 0) throw XppExceptions.Throw(Global.error("The statement file " + uploadFileName + " is empty."));
            var statement = new BankStmtISOAccountStatement
            {
                BankAccountTable = bankAccount, ImportFileName = uploadFileName, StatementFormat = format.FormatId,
                MatchAutoAfterImport = matchAutoAfterImport, LineCount = lines.Length
            };
            statement.Insert();
            Global.info("Statement " + uploadFileName + " imported for bank account " + bankAccount + (matchAutoAfterImport == NoYes.Yes ? ", matched automatically." : "."));
        }
    }

    /// <summary>A table lookup on a form control: the lookup form lists the query's rows over the store,
    /// a line each with the lookup fields' values.</summary>
    public class SysTableLookup : XppObjectBase
    {
        int table;
        readonly List<int> lookupFields = new();
        Query query;
        /// <summary>
        /// The control argument is ignored in this stub, unlike the host's SysTableLookup, which
        /// binds the lookup to that control.
        /// </summary>
        public static SysTableLookup newParameters(int tableId, FormStringControl control) => new SysTableLookup { table = tableId };
        public void addLookupfield(int fieldId) => lookupFields.Add(fieldId);
        /// <summary>
        /// This stub ignores the selection field, while the host's SysTableLookup adds it to the
        /// fields the lookup selects.
        /// </summary>
        public void addSelectionField(int fieldId) { }
        public Query parmQuery(Query value) => query = value;
        public void performFormLookup()
        {
            var queryRun = new QueryRun(query);
            while (queryRun.next())
            {
                Common row = queryRun.get(table);
                // Each row is written to the console here, whereas the host's performFormLookup
                // opens a lookup form in which the user picks a row.
                Console.WriteLine("  lookup " + string.Join(" ", lookupFields.Select(f => TableMeta.Get(table).FieldName(f) + "=" + PredefinedFunctions.Format(row.Field(f)))));
            }
        }
    }
}
