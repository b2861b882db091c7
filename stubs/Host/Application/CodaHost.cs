// Stand-in for the host's CODA parts: the CODA statement tables (BankCodaAccountStatement and its
// lines), the Electronic Reporting import that parses a CODA stream into them, the delayed update of
// movement lines, CODA processing (marks a statement processed) and the ER mapping table. Not the
// host itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    /// <summary>A CODA statement of a bank account (per company).</summary>
    public class BankCodaAccountStatement : Common
    {
        public static readonly int __k_BankCodaAccountStatementId = PredefinedFunctions.Tablename2id("BankCodaAccountStatement");
        public static readonly int __k_AccountId_ID = PredefinedFunctions.Fieldname2id(__k_BankCodaAccountStatementId, "AccountId");
        public static readonly int __k_AccountStatementNum_ID = PredefinedFunctions.Fieldname2id(__k_BankCodaAccountStatementId, "AccountStatementNum");
        public static readonly int __k_AccountStatementDate_ID = PredefinedFunctions.Fieldname2id(__k_BankCodaAccountStatementId, "AccountStatementDate");
        static int F(string name) => PredefinedFunctions.Fieldname2id(__k_BankCodaAccountStatementId, name);
        public BankCodaAccountStatement() : base(__k_BankCodaAccountStatementId) { }
        public override Common makeRecord() => new BankCodaAccountStatement();
        public string AccountId { get => (string)Field(__k_AccountId_ID); set => FieldSet(value, __k_AccountId_ID); }
        public string AccountStatementNum { get => (string)Field(__k_AccountStatementNum_ID); set => FieldSet(value, __k_AccountStatementNum_ID); }
        public Date AccountStatementDate { get => (Date)Field(__k_AccountStatementDate_ID); set => FieldSet(value, __k_AccountStatementDate_ID); }
        public string CurrencyCode { get => (string)Field(F("CurrencyCode")); set => FieldSet(value, F("CurrencyCode")); }
        public decimal OpeningBalance { get => (decimal)Field(F("OpeningBalance")); set => FieldSet(value, F("OpeningBalance")); }
        public decimal ClosingBalance { get => (decimal)Field(F("ClosingBalance")); set => FieldSet(value, F("ClosingBalance")); }
        public NoYes Processed { get => (NoYes)Field(F("Processed")); set => FieldSet(value, F("Processed")); }
    }

    /// <summary>A movement line of a CODA statement; StatementRecId is set by the delayed update.</summary>
    public class BankCodaAccountStatementLines : Common
    {
        public static readonly int __k_BankCodaAccountStatementLinesId = PredefinedFunctions.Tablename2id("BankCodaAccountStatementLines");
        static int F(string name) => PredefinedFunctions.Fieldname2id(__k_BankCodaAccountStatementLinesId, name);
        public BankCodaAccountStatementLines() : base(__k_BankCodaAccountStatementLinesId) { }
        public override Common makeRecord() => new BankCodaAccountStatementLines();
        public long StatementRecId { get => (long)Field(F("StatementRecId")); set => FieldSet(value, F("StatementRecId")); }
        public string AccountId { get => (string)Field(F("AccountId")); set => FieldSet(value, F("AccountId")); }
        public string AccountStatementNum { get => (string)Field(F("AccountStatementNum")); set => FieldSet(value, F("AccountStatementNum")); }
        public Date TransDate { get => (Date)Field(F("TransDate")); set => FieldSet(value, F("TransDate")); }
        public Date ValueDate { get => (Date)Field(F("ValueDate")); set => FieldSet(value, F("ValueDate")); }
        public decimal Amount { get => (decimal)Field(F("Amount")); set => FieldSet(value, F("Amount")); }
        public string Communication { get => (string)Field(F("Communication")); set => FieldSet(value, F("Communication")); }
    }

    /// <summary>ER model mappings (shared by all companies: found across companies).</summary>
    public class ERModelMappingTable : Common
    {
        public static readonly int __k_ERModelMappingTableId = PredefinedFunctions.Tablename2id("ERModelMappingTable");
        static readonly int nameField = PredefinedFunctions.Fieldname2id(__k_ERModelMappingTableId, "Name");
        public ERModelMappingTable() : base(__k_ERModelMappingTableId) { }
        public override Common makeRecord() => new ERModelMappingTable();
        public string Name { get => (string)Field(nameField); set => FieldSet(value, nameField); }
        public static ERModelMappingTable find(long recId)
        {
            Common.CrossCompany(null, 1);
            return Client.FindBy(new ERModelMappingTable(), "RecId", recId);
        }
        /// <summary>The lookup of a reference control: lists the mappings offered; headless it selects the first.</summary>
        public static Common lookup(FormReferenceGroupControl control, string destination)
        {
            // The host opens a lookup form for the user to pick from; this stub only prints each
            // mapping and picks the first one found across companies. The control and destination
            // arguments are ignored. With no mappings it returns the empty buffer, whose RecId is
            // 0.
            var mapping = new ERModelMappingTable();
            Common.CrossCompany(null, 1);
            mapping.Search(__k_ERModelMappingTableId);
            Common chosen = null;
            while (mapping.NextRec())
            {
                Console.WriteLine("  lookup Name=" + mapping.Name + " RecId=" + mapping.RecId);
                chosen ??= mapping.data();
            }
            return chosen ?? mapping;
        }
    }

    public interface ERIModelMappingRun { }
    public interface ERIModelMappingDestinationRun : ERIModelMappingRun { }
    public interface ERIModelDefinitionParameters { }
    public interface ERIImportFormatDataSourceContract { void parmInputDataStream(Stream stream); }

    public static class ERObjectsFactory
    {
        /// <summary>The run of an import mapping into a table destination; the mapping must exist.</summary>
        public static ERIModelMappingDestinationRun createMappingDestinationRunByImportFormatMappingId(long mappingId, string destination)
        {
            if (ERModelMappingTable.find(mappingId).RecId == 0)
                throw XppExceptions.Throw(Global.error("The ER model mapping " + mappingId + " does not exist."));
            return new ERCodaImportRun();
        }
    }

    public static class ERCast
    {
        public static object asAny(object value) => value;
    }

    /// <summary>Values the mapping reads from the database context (table, field, value).</summary>
    public class ERModelDefinitionDatabaseContext : XppObjectBase
    {
        internal readonly Dictionary<(int table, int field), object> Values = new();
        public ERModelDefinitionDatabaseContext addValue(int tableId, int fieldId, object value) { Values[(tableId, fieldId)] = value; return this; }
    }

    public class ERModelDefinitionParameters : XppObjectBase, ERIModelDefinitionParameters
    {
        internal readonly List<object> Items = new();
    }

    public class ERModelDefinitionParametersTraverser : XppObjectBase
    {
        readonly ERModelDefinitionParameters parameters; int index = -1;
        public ERModelDefinitionParametersTraverser(ERModelDefinitionParameters parameters) { this.parameters = parameters; }
        public bool MoveNext() => ++index < parameters.Items.Count;
        public object Current() => parameters.Items[index];
    }

    public class ERImportFormatDataSourceContract : XppObjectBase, ERIImportFormatDataSourceContract
    {
        internal Stream Stream;
        public void parmInputDataStream(Stream stream) => Stream = stream;
    }

    /// <summary>
    /// The CODA import format mapped to BankCodaAccountStatement: per statement (record 1 to record 8)
    /// one statement for the context's bank account in the current company (record 1: currency 40(3),
    /// old balance sign 43 and amount 44(15, 3 decimals), statement number 126(3); record 8: new
    /// balance sign 42 and amount 43(15), its date 58(6) is the statement date) and one line per
    /// record 21 (sign 32, amount 33(15), value date 48(6), communication 63(53), entry date 116(6)).
    /// </summary>
    public class ERCodaImportRun : XppObjectBase, ERIModelMappingDestinationRun
    {
        readonly ERModelDefinitionParameters parameters = new ERModelDefinitionParameters();
        ERModelDefinitionDatabaseContext context = new ERModelDefinitionDatabaseContext();
        readonly ERImportFormatDataSourceContract input = new ERImportFormatDataSourceContract();
        public void init() { parameters.Items.Clear(); parameters.Items.Add(input); }
        public ERIModelMappingRun withParameter(ERModelDefinitionDatabaseContext value) { context = value; parameters.Items.Add(value); return this; }
        public ERIModelDefinitionParameters getParameters() => parameters;

        public void runUnattended()
        {
            context.Values.TryGetValue((BankAccountTable.__k_BankAccountTableId, BankAccountTable.__k_AccountID_ID), out object account);
            string accountId = account as string ?? "";
            if (input.Stream == null || accountId.Length == 0) throw XppExceptions.Throw(Global.error("The CODA import has no input file or no bank account."));
            BankCodaAccountStatement statement = null; int statements = 0;
            using var reader = new StreamReader(input.Stream, System.Text.Encoding.Latin1, false, 1024, true);
            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                string S(int position, int length) => PredefinedFunctions.Substr(line, position, length);
                if (line.StartsWith("1"))
                {
                    statement = new BankCodaAccountStatement { AccountId = accountId, CurrencyCode = S(40, 3).Trim(), OpeningBalance = Amount(S(43, 1), S(44, 15)), AccountStatementNum = S(126, 3) };
                }
                else if (line.StartsWith("21") && statement != null)
                {
                    var movement = new BankCodaAccountStatementLines { AccountId = accountId, AccountStatementNum = statement.AccountStatementNum, Amount = Amount(S(32, 1), S(33, 15)),
                        ValueDate = PredefinedFunctions.Str2Date(S(48, 6), 123), Communication = S(63, 53).Trim(), TransDate = PredefinedFunctions.Str2Date(S(116, 6), 123) };
                    movement.doInsert();
                }
                else if (line.StartsWith("8") && statement != null)
                {
                    statement.ClosingBalance = Amount(S(42, 1), S(43, 15));
                    statement.AccountStatementDate = PredefinedFunctions.Str2Date(S(58, 6), 123);
                    statement.doInsert();
                    statement = null; statements++;
                }
            }
            if (statements == 0) throw XppExceptions.Throw(Global.error("The file holds no complete CODA statement."));
        }

        static decimal Amount(string sign, string digits)
            => (sign == "1" ? -1 : 1) * decimal.Parse(digits.Trim().Length == 0 ? "0" : digits.Trim(), CultureInfo.InvariantCulture) / 1000m;
    }

    public static partial class CLRInterop
    {
        /// <summary>Calls the named public method of the object with the given arguments.</summary>
        public static object MakeReflectionCall(object instance, string method, object[] arguments)
        {
            try { return instance.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance).Invoke(instance, arguments); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }
    }

    public class BankCodaImportBase : XppObjectBase
    {
        /// <summary>Links the movement lines imported in the current company to their statement.</summary>
        public static void delayedUpdateMovementLines()
        {
            var line = new BankCodaAccountStatementLines();
            line.Search(line.__tablehandle());
            while (line.NextRec())
            {
                if (line.StatementRecId != 0) continue;
                var statement = new BankCodaAccountStatement();
                statement.Find(statement.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(statement, BankCodaAccountStatement.__k_AccountId_ID), new valueNode(line.AccountId), 18),
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(statement, BankCodaAccountStatement.__k_AccountStatementNum_ID), new valueNode(line.AccountStatementNum), 18), 13), statement);
                var order = new FieldList(); order.Add(PredefinedFunctions.Fieldname2id(statement.__tablehandle(), "RecId"), 0);
                statement.Order(order); statement.FirstOnly();
                statement.EndFind();
                line.StatementRecId = statement.RecId;
                line.doUpdate();
            }
        }
    }

    public class BankCodaProcessing : XppObjectBase
    {
        /// <summary>Processes the statement given in the args: marks it processed.</summary>
        public static void main(Args args)
        {
            // The host's CODA processing does more than set this flag; this stub only marks the
            // statement processed inside one transaction.
            if (!(args?.record() is BankCodaAccountStatement statement) || statement.RecId == 0)
                throw XppExceptions.Throw(Global.error(Error.missingRecord("BankCodaProcessing")));
            PredefinedFunctions.ttsbegin();
            statement.Processed = NoYes.Yes;
            statement.doUpdate();
            PredefinedFunctions.ttscommit();
        }
    }
}
