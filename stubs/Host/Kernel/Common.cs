// Stand-in for the host's record buffer and database (Common, selects, tts): an in-memory store
// per session, per company for per-company tables. Not the host itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Dynamics.AX.Application;

namespace Microsoft.Dynamics.AX.DataAccess.Kernel
{
    public interface ICursor { }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    using Microsoft.Dynamics.AX.DataAccess.Kernel;

    /// <summary>The session: company, tenant, store and transaction level.</summary>
    public static class Session
    {
        public static string Company = "DAT";
        public static string TenantId = "";
        public static Dictionary<int, List<Dictionary<int, object>>> Store = new();
        public static long NextRecId = 5637144576;
        public static string MetadataFolder = Path.Combine(AppContext.BaseDirectory, "metadata");
        /// <summary>The words of each line of a metadata/ file, comment lines (;) left out.</summary>
        public static IEnumerable<string[]> MetadataLines(string file)
        {
            string path = Path.Combine(MetadataFolder, file);
            return !System.IO.File.Exists(path) ? Enumerable.Empty<string[]>() : System.IO.File.ReadAllLines(path)
                .Where(l => !l.StartsWith(";")).Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
        }
        public static void Reset()
        {
            Store = new(); Company = "DAT"; Tts.Reset();
        }
        internal static List<Dictionary<int, object>> Rows(int tableId)
        {
            if (!Store.TryGetValue(tableId, out var rows)) Store[tableId] = rows = new List<Dictionary<int, object>>();
            return rows;
        }
    }

    /// <summary>Nested ttsbegin/ttscommit; an abort rolls the store back to the outermost ttsbegin.</summary>
    public static class Tts
    {
        public static int Level { get; private set; }
        static Dictionary<int, List<Dictionary<int, object>>> snapshot;
        public static void Reset() { Level = 0; snapshot = null; }
        public static void Begin()
        {
            if (Level == 0)
                snapshot = Session.Store.ToDictionary(k => k.Key, k => k.Value.Select(r => new Dictionary<int, object>(r)).ToList());
            Level++;
        }
        public static void Commit()
        {
            if (Level == 0) throw new InvalidOperationException("ttscommit without ttsbegin");
            if (--Level == 0) snapshot = null;
        }
        public static void Abort()
        {
            if (snapshot != null) Session.Store = snapshot;
            snapshot = null;
            Level = 0;
        }
    }

    /// <summary>Table metadata: id, C# type, field ids and types, shared or per company.</summary>
    public sealed class TableMeta
    {
        static readonly Dictionary<string, TableMeta> byName = new(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<int, TableMeta> byId = new();
        static Dictionary<string, string> extensionFields;
        static HashSet<string> shared;
        public int Id; public string Name; public Type Type;
        public readonly Dictionary<string, int> Fields = new(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<int, string> FieldNames = new();
        public bool Shared => LoadMeta().Contains(Name);

        public static TableMeta Get(string name)
        {
            lock (byName)
            {
                if (!byName.TryGetValue(name, out var m))
                {
                    m = new TableMeta { Id = Ids.Get("table:" + name), Name = name };
                    byName[name] = m; byId[m.Id] = m;
                }
                return m;
            }
        }
        public static TableMeta Get(int id) { lock (byName) return byId.TryGetValue(id, out var m) ? m : null; }
        public static int FieldId(int tableId, string name)
        {
            var m = Get(tableId);
            if (m == null) return Ids.Get("field:" + tableId + ":" + name);
            lock (m.Fields)
            {
                if (!m.Fields.TryGetValue(name, out int id))
                {
                    id = Ids.Get("field:" + m.Name + ":" + name);
                    m.Fields[name] = id; m.FieldNames[id] = name;
                }
                return id;
            }
        }
        public string FieldName(int fieldId) { lock (Fields) return FieldNames.TryGetValue(fieldId, out var n) ? n : ""; }
        public Type ClassType => Type ??= Ids.FindType(Name);

        /// <summary>The field's type: the table class's property, system fields, or metadata/ for an extension field.</summary>
        public Type FieldType(int fieldId)
        {
            string name = FieldName(fieldId);
            switch (name.ToLowerInvariant())
            {
                case "recid": return typeof(long);
                case "dataareaid": return typeof(string);
                case "createddatetime": case "modifieddatetime": return typeof(utcdatetime);
            }
            var prop = ClassType?.GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)
                ?? ClassType?.GetProperties().FirstOrDefault(p => p.Name == name);
            if (prop != null) return prop.PropertyType;
            LoadMeta();
            if (extensionFields.TryGetValue(Name + "." + name, out var t))
                return t switch { "string" => typeof(string), "int" => typeof(int), "int64" => typeof(long), "real" => typeof(decimal), "date" => typeof(Date), "container" => typeof(object[]), _ => PredefinedFunctions.FindEnum(t) ?? typeof(string) };
            return typeof(string);
        }
        public static object DefaultOf(Type t)
        {
            if (t == typeof(string)) return "";
            if (t == typeof(object[])) return new object[0];
            if (t.IsValueType) return Activator.CreateInstance(t);
            return null;
        }
        static HashSet<string> LoadMeta()
        {
            if (shared != null) return shared;
            var s = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var f = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var parts in Session.MetadataLines("tables.txt"))
            {
                if (parts.Length >= 2 && parts[0] == "shared") s.Add(parts[1]);
                if (parts.Length >= 3 && parts[0] == "field") f[parts[1]] = parts[2];
            }
            extensionFields = f;
            return shared = s;
        }
    }

    public class TableSystemFields { public TableSystemFields(Common record) { } }
    public class TableExtensionFields { public TableExtensionFields(Common record) { } }

    public enum __ExpressionType { @__And = 13, @__Or = 14, @__Equal = 18, @__NotEqual = 19 }


    public abstract class exprNode
    {
        public abstract object Eval(Dictionary<int, object> row, Common buffer);
    }
    public class valueNode : exprNode
    {
        public readonly object Value;
        public valueNode(object value) { Value = value; }
        public override object Eval(Dictionary<int, object> row, Common buffer) => Value;
    }
    public class fieldExpr : exprNode
    {
        readonly Common record; readonly int fieldId;
        public fieldExpr(Common record, int fieldId) { this.record = record; this.fieldId = fieldId; }
        public override object Eval(Dictionary<int, object> row, Common buffer)
            => ReferenceEquals(record, buffer) || record.__tablehandle() == buffer.__tablehandle() ? buffer.ValueOf(row, fieldId) : record.Field(fieldId);
    }
    public class notNode : exprNode
    {
        readonly exprNode inner;
        public notNode(exprNode inner) { this.inner = inner; }
        public override object Eval(Dictionary<int, object> row, Common buffer) => !TrueFalseHelper.TrueFalse(inner.Eval(row, buffer));
    }
    public class binNode : exprNode
    {
        readonly exprNode left, right; readonly int op;
        public binNode(exprNode left, exprNode right, int op) { this.left = left; this.right = right; this.op = op; }
        public override object Eval(Dictionary<int, object> row, Common buffer)
        {
            switch (op)
            {
                case 13: return TrueFalseHelper.TrueFalse(left.Eval(row, buffer)) && TrueFalseHelper.TrueFalse(right.Eval(row, buffer));
                case 14: return TrueFalseHelper.TrueFalse(left.Eval(row, buffer)) || TrueFalseHelper.TrueFalse(right.Eval(row, buffer));
                case 18: return EqualHelper.Equal(left.Eval(row, buffer), right.Eval(row, buffer));
                case 19: return !EqualHelper.Equal(left.Eval(row, buffer), right.Eval(row, buffer));
                case 20: return EqualHelper.Compare(left.Eval(row, buffer), right.Eval(row, buffer)) < 0;
                case 21: return EqualHelper.Compare(left.Eval(row, buffer), right.Eval(row, buffer)) <= 0;
                case 22: return EqualHelper.Compare(left.Eval(row, buffer), right.Eval(row, buffer)) > 0;
                case 23: return EqualHelper.Compare(left.Eval(row, buffer), right.Eval(row, buffer)) >= 0;
                default: throw new NotSupportedException("Operator " + op);
            }
        }
    }

    public static partial class PredefinedFunctions
    {
        public static binNode newBinNode(exprNode left, exprNode right, int op) => new binNode(left, right, op);
        public static binNode newBinNode(exprNode left, exprNode right, __ExpressionType op) => new binNode(left, right, (int)op);
        public static fieldExpr newFieldExpr(Common record, int fieldId) => new fieldExpr(record, fieldId);
        public static notNode newNotNode(exprNode inner) => new notNode(inner);
        public static void Where(exprNode expr, Common buffer) => buffer.SetWhere(expr);
    }

    /// <summary>Field list of a select's order by (code 1 ascending, 0 descending) or aggregation (0 group by, 123 max).</summary>
    public class FieldList
    {
        public readonly List<(int field, int code)> Items = new();
        public void Add(int fieldId, int code) => Items.Add((fieldId, code));
    }

    public partial class Common : XppObjectBase
    {
        public static readonly int __k_CommonId = Ids.Get("table:Common");
        [ThreadStatic] static bool pendingCrossCompany;
        int tableId;
        Dictionary<int, object> values = new();
        Dictionary<int, object> origValues;
        // select state
        bool firstOnly, crossCompany, updateMode;
        exprNode where;
        FieldList order, aggregation;
        List<Dictionary<int, object>> results; int position;
        object pendingUpdateValue; readonly List<(int field, object value)> updates = new();

        public Common() : this(__k_CommonId) { }
        public Common(int tableId) { this.tableId = tableId; }
        /// <summary>The stand-in has one user connection, so the buffer binds to the table alone.</summary>
        public Common(int tableId, int userConnectionId) : this(tableId) { }
        public Common(ICursor cursor) : this(__k_CommonId) { }

        public virtual int __tablehandle() => tableId;
        /// <summary>A map buffer becomes a buffer of the table given.</summary>
        public int TableId { get => __tablehandle(); set => tableId = value; }
        public virtual Common makeRecord() => new Common(__tablehandle());
        public Common GetMapTable() => this;
        TableMeta Meta => TableMeta.Get(__tablehandle());
        int SysField(string name) => TableMeta.FieldId(__tablehandle(), name);

        // fields
        public object Field(int fieldId) => ValueOf(values, fieldId);
        internal object ValueOf(Dictionary<int, object> row, int fieldId)
            => row.TryGetValue(fieldId, out var v) && v != null ? v : TableMeta.DefaultOf(Meta.FieldType(fieldId));
        public void FieldSet(object value, int fieldId) => values[fieldId] = value;
        public object getFieldValue(string name) => Field(SysField(name));
        public void setFieldValue(string name, object value) => FieldSet(value, SysField(name));
        public bool isFieldSet(int fieldId) => values.ContainsKey(fieldId);
        public object GetDebuggerDisplay(string name) => getFieldValue(name);
        public void SetNullableFieldValue(string name, object value) => setFieldValue(name, value);
        public void SetInt64FieldValue(string name, object value) => setFieldValue(name, value);
        public long RecId { get => (long)Field(SysField("RecId")); set => FieldSet(value, SysField("RecId")); }
        public string dataAreaId { get => (string)Field(SysField("DataAreaId")); set => FieldSet(value, SysField("DataAreaId")); }
        public string DataAreaId => dataAreaId;
        public utcdatetime CreatedDateTime => (utcdatetime)Field(SysField("CreatedDateTime"));
        public IEnumerable<KeyValuePair<string, object>> FieldValues()
            => values.Where(v => Meta.FieldName(v.Key) != "").Select(v => new KeyValuePair<string, object>(Meta.FieldName(v.Key), v.Value));

        public void Clear() { values = new(); origValues = null; }
        public void SetNullCursor() => Clear();
        public Common orig() { var r = makeRecord(); r.values = new(origValues ?? values); return r; }
        public Common data() { var r = makeRecord(); r.values = new(values); r.origValues = origValues; return r; }
        public Common data(Common other) { values = new(other.values); origValues = other.origValues; return this; }
        /// <summary>
        /// The flag is ignored, so doUpdate writes any buffer whose RecId matches a stored row. The
        /// host raises an error when a record that was not selected for update is updated.
        /// </summary>
        public void selectForUpdate(bool value) { }
        public void ForUpdate() { }
        public void dispose() { }
        public virtual bool shouldThrowExceptionOnZeroDelete() => false;

        // the record's own methods, overridden by tables
        // The capitalised kernel methods are the base behaviour (X++ super()); callers that act as
        // the host (a form's save) call the overridable lower-case ones.
        public virtual void initValue() => Initvalue();
        public void Initvalue() { }
        public virtual bool validateWrite() => Validatewrite();
        /// <summary>
        /// Always true here. The host's base validateWrite also checks the table's mandatory
        /// fields.
        /// </summary>
        public bool Validatewrite() => true;
        /// <summary>
        /// Always true here. The host's base validateDelete also checks the table's restricted
        /// delete actions.
        /// </summary>
        public virtual bool validateDelete() => true;
        public virtual void insert() => __doInsert();
        public void Insert() => insert();
        public virtual void update() => __doUpdate();
        public void Update() => update();
        public virtual void delete() => __doDelete();
        public void Delete() => delete();
        // The kernel's write of a record; a data entity overrides them to write through its persister.
        public virtual void __doInsert() => doInsert();
        public virtual void __doUpdate() => doUpdate();
        public virtual void __doDelete() => doDelete();
        protected virtual string getDataEntityWritableDataSourceIds() => "";
        internal string WritableDataSourceIds() => getDataEntityWritableDataSourceIds();

        static DateTime lastCreated;
        string CompanyOf() => Meta.Shared ? "" : Session.Company;
        public void doInsert()
        {
            var rows = Session.Rows(__tablehandle());
            RecId = ++Session.NextRecId;
            dataAreaId = CompanyOf();
            // Every table gets CreatedDateTime in this stub, while the host stamps it only on
            // tables with that field enabled. Here the stamp also rises by at least one tick per
            // insert, so two inserts in the same tick still get different times.
            lastCreated = DateTime.UtcNow > lastCreated ? DateTime.UtcNow : lastCreated.AddTicks(1);
            FieldSet(new utcdatetime(lastCreated), SysField("CreatedDateTime"));
            rows.Add(new Dictionary<int, object>(values));
            origValues = new(values);
        }
        Dictionary<int, object> StoredRow() => Session.Rows(__tablehandle()).FirstOrDefault(r => r.TryGetValue(SysField("RecId"), out var id) && (long)id == RecId);
        public void doUpdate()
        {
            var row = StoredRow() ?? throw XppExceptions.Throw(Global.error("Cannot edit a record in " + Meta.Name + ". The record has never been selected."));
            foreach (var kv in values) row[kv.Key] = kv.Value;
            origValues = new(values);
        }
        public void doDelete()
        {
            // Only this row is removed. No delete actions on related tables run here, unlike the
            // host's delete, which cascades according to the table's delete actions.
            var row = StoredRow();
            if (row != null) Session.Rows(__tablehandle()).Remove(row);
        }
        public void Reread()
        {
            var row = StoredRow();
            if (row != null) { values = new(row); origValues = new(row); }
        }

        // select statements
        public static void CrossCompany(object companies, int flag) => pendingCrossCompany = true;
        void StartSelect()
        {
            firstOnly = false; where = null; order = null; aggregation = null; results = null; position = 0; updateMode = false;
            updates.Clear(); pendingUpdateValue = null;
            crossCompany = pendingCrossCompany; pendingCrossCompany = false;
        }
        public void Find(int tableId) => StartSelect();
        public void Search(int tableId) => StartSelect();
        public void FirstOnly() => firstOnly = true;
        /// <summary>
        /// The index is ignored, so rows keep their insertion order unless an order by is set. In
        /// X++ the index clause also sorts the selected rows by that index.
        /// </summary>
        public void Index(int indexId) { }
        /// <summary>
        /// Always false here, whatever the table. The host returns true for a temporary table
        /// buffer.
        /// </summary>
        public bool isTmp() => false;
        public void Order(FieldList list) => order = list;
        public void AggregationList(FieldList list) => aggregation = list;
        internal void SetWhere(exprNode expr)
        {
            if (updateMode && expr is valueNode v && pendingUpdateValue == null && where == null) { pendingUpdateValue = v; return; }
            where = expr;
        }
        public void UpdateStart() { StartSelect(); updateMode = true; }
        public void UpdateField(int fieldId)
        {
            updates.Add((fieldId, (pendingUpdateValue as valueNode)?.Value));
            pendingUpdateValue = null;
        }

        List<Dictionary<int, object>> Query()
        {
            string company = Session.Company;
            bool shared = Meta.Shared;
            int areaField = SysField("DataAreaId");
            IEnumerable<Dictionary<int, object>> rows = Session.Rows(__tablehandle())
                .Where(r => shared || crossCompany || string.Equals((string)ValueOf(r, areaField), company, StringComparison.OrdinalIgnoreCase))
                .Where(r => where == null || TrueFalseHelper.TrueFalse(where.Eval(r, this)));
            if (order != null && order.Items.Count > 0)
            {
                IOrderedEnumerable<Dictionary<int, object>> sorted = null;
                foreach (var (field, code) in order.Items)
                {
                    Comparison<object> cmp = EqualHelper.Compare;
                    var comparer = Comparer<object>.Create(code == 0 ? (a, b) => -cmp(a, b) : cmp);
                    sorted = sorted == null ? rows.OrderBy(r => ValueOf(r, field), comparer) : sorted.ThenBy(r => ValueOf(r, field), comparer);
                }
                rows = sorted;
            }
            var list = rows.ToList();
            if (aggregation != null && aggregation.Items.Count > 0)
            {
                var groupFields = aggregation.Items.Where(i => i.code == 0).Select(i => i.field).ToList();
                var result = new List<Dictionary<int, object>>();
                foreach (var g in list.GroupBy(r => string.Join("\u0001", groupFields.Select(f => PredefinedFunctions.Format(ValueOf(r, f)).ToLowerInvariant()))))
                {
                    var row = new Dictionary<int, object>();
                    foreach (var (field, code) in aggregation.Items)
                        row[field] = code == 123 ? g.Select(r => ValueOf(r, field)).Aggregate((a, b) => EqualHelper.Compare(a, b) >= 0 ? a : b) : ValueOf(g.First(), field);
                    result.Add(row);
                }
                list = result;
            }
            if (firstOnly && list.Count > 1) list = list.Take(1).ToList();
            return list;
        }
        void Load(Dictionary<int, object> row) { values = row == null ? new() : new(row); origValues = row == null ? null : new(row); }
        public void EndFind()
        {
            var list = Query();
            Load(list.FirstOrDefault());
        }
        /// <summary>while select: runs the select on the first call, then moves to the next row.</summary>
        public bool NextRec()
        {
            if (results == null) { results = Query(); position = 0; }
            if (position >= results.Count) { Load(null); results = null; return false; }
            Load(results[position++]);
            return true;
        }
        public bool Next() => NextRec();
        /// <summary>
        /// Removes the matching rows from the store directly. No delete() override and no delete
        /// action runs for them, unlike a host delete_from on a table that has either.
        /// </summary>
        public void DeleteAll()
        {
            var list = Query();
            var rows = Session.Rows(__tablehandle());
            var ids = new HashSet<long>(list.Select(r => (long)ValueOf(r, SysField("RecId"))));
            rows.RemoveAll(r => ids.Contains((long)ValueOf(r, SysField("RecId"))));
        }
        /// <summary>
        /// Writes the new values straight into the stored rows. No update() override or
        /// validateWrite runs, while the host falls back to row-by-row update calls when update()
        /// is overridden.
        /// </summary>
        public void UpdateAll()
        {
            foreach (var row in Query())
            {
                var stored = Session.Rows(__tablehandle()).First(r => (long)ValueOf(r, SysField("RecId")) == (long)ValueOf(row, SysField("RecId")));
                foreach (var (field, value) in updates) stored[field] = Meta.FieldType(field).IsEnum && value is int n ? Enum.ToObject(Meta.FieldType(field), n) : value;
            }
            updateMode = false;
        }
    }

    /// <summary>insert_recordset-style buffer: copies each added record and inserts them all at once.</summary>
    public class RecordInsertList : XppObjectBase
    {
        readonly int tableId;
        readonly List<Common> records = new();
        public RecordInsertList(int tableId) { this.tableId = tableId; }
        /// <summary>
        /// Both flags are ignored here.
        /// </summary>
        public RecordInsertList(int tableId, bool skipDataMethods, bool skipDatabaseLog) : this(tableId) { }
        public void add(Common record) => records.Add(record.data());
        public int insertDatabase()
        {
            // Each copy is written with doInsert, so an insert() override on the table never runs.
            // The host calls an overridden insert() unless data methods are skipped.
            foreach (var r in records) r.doInsert();
            int n = records.Count; records.Clear();
            return n;
        }
    }
}
