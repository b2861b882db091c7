// Stand-in for the host's query framework (Query, QueryBuildDataSource/Range, QueryRun over the
// store, a packed query as base64 for SysOperation contracts). Query metadata comes from
// metadata/queries.txt ("<Query> datasource <Table>"). Not the host itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class QueryBuildRange : XppObjectBase
    {
        public string Field = "", Value = "";
        public string value(string v) => Value = v ?? "";
        public string value() => Value;
    }

    public class QueryBuildDataSource : XppObjectBase
    {
        public string Table = "";
        public readonly List<QueryBuildRange> Ranges = new();
        public int table() => PredefinedFunctions.Tablename2id(Table);
        public QueryBuildRange addRange(int fieldId)
        {
            var range = new QueryBuildRange { Field = TableMeta.Get(table()).FieldName(fieldId) };
            Ranges.Add(range);
            return range;
        }
    }

    public partial class Query : XppObjectBase
    {
        public string Name = "";
        public readonly List<QueryBuildDataSource> DataSources = new();
        public Query() { }
        /// <summary>A query of metadata/queries.txt by name.</summary>
        public Query(string name)
        {
            Name = name;
            foreach (var p in Session.MetadataLines("queries.txt"))
                if (p.Length >= 3 && p[0] == name && p[1] == "datasource") DataSources.Add(new QueryBuildDataSource { Table = p[2] });
            if (DataSources.Count == 0) throw new ArgumentException("Unknown query " + name);
        }
        /// <summary>A packed query: [name, data source count, (table, range count, (field, value)...)...].</summary>
        public Query(object[] packed)
        {
            int i = 0;
            object Next() => i < packed.Length ? packed[i++] : null;
            Name = CastHelper.ObjectToString(Next());
            for (int ds = CastHelper.ObjectToInt(Next()); ds > 0; ds--)
            {
                var source = new QueryBuildDataSource { Table = CastHelper.ObjectToString(Next()) };
                for (int r = CastHelper.ObjectToInt(Next()); r > 0; r--)
                    source.Ranges.Add(new QueryBuildRange { Field = CastHelper.ObjectToString(Next()), Value = CastHelper.ObjectToString(Next()) });
                DataSources.Add(source);
            }
        }
        public object[] pack()
        {
            var c = new List<object> { Name, DataSources.Count };
            foreach (var ds in DataSources)
            {
                c.Add(ds.Table); c.Add(ds.Ranges.Count);
                foreach (var r in ds.Ranges) { c.Add(r.Field); c.Add(r.Value); }
            }
            return c.ToArray();
        }
        public QueryBuildDataSource addDataSource(int tableId)
        {
            var ds = new QueryBuildDataSource { Table = Ids.Name(tableId) };
            DataSources.Add(ds);
            return ds;
        }
        public string name() => Name;
    }

    /// <summary>Runs the query's first data source over the store (current company, ranges as equality).</summary>
    public partial class QueryRun : XppObjectBase
    {
        readonly Query queryValue;
        Common record;
        public QueryRun(object query)
        {
            queryValue = query as Query ?? (query is string name ? new Query(name) : query is object[] packed ? new Query(packed) : new Query());
        }
        public Query query() => queryValue;
        public bool next()
        {
            if (record == null)
            {
                // Data sources after the first are ignored, so a query that joins tables in the
                // host returns only the first table's rows here, and get returns null for any
                // other table id.
                var ds = queryValue.DataSources.FirstOrDefault();
                if (ds == null) return false;
                record = Client.NewRecord(ds.Table);
                record.Search(record.__tablehandle());
                exprNode where = null;
                foreach (var r in ds.Ranges)
                {
                    int id = PredefinedFunctions.Fieldname2id(record.__tablehandle(), r.Field);
                    var test = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, id), new valueNode(Client.Parse(TableMeta.Get(record.__tablehandle()).FieldType(id), r.Value)), 18);
                    where = where == null ? test : PredefinedFunctions.newBinNode(where, test, 13);
                }
                if (where != null) PredefinedFunctions.Where(where, record);
            }
            return record.NextRec();
        }
        public Common get(int tableId) => record != null && record.__tablehandle() == tableId ? record : null;
    }

    public partial class Args
    {
        /// <summary>new QueryRun(query) as the compiler emits it: the query travels as the args' object.</summary>
        public Args(string name, XppObjectBase value) : this(name) { parmObjectValue = value; }
    }

    public static class SysOperationHelper
    {
        /// <summary>A container (strings and numbers) as base64 text, and back.</summary>
        public static string base64Encode(object[] c)
        {
            var stream = new MemoryStream();
            using (var w = new BinaryWriter(stream))
                foreach (object v in c)
                    switch (v)
                    {
                        case int n: w.Write('i'); w.Write(n); break;
                        case long n: w.Write('l'); w.Write(n); break;
                        // Every value other than int and long is written as its string form, so a
                        // bool, real, date or nested container comes back from base64Decode as a
                        // string, whereas the host's packed container keeps each value's type.
                        default: w.Write('s'); w.Write(CastHelper.ObjectToString(v)); break;
                    }
            return Convert.ToBase64String(stream.ToArray());
        }
        public static object[] base64Decode(string text)
        {
            var list = new List<object>();
            using (var r = new BinaryReader(new MemoryStream(Convert.FromBase64String(text ?? ""))))
                while (r.BaseStream.Position < r.BaseStream.Length)
                    switch (r.ReadChar())
                    {
                        case 'i': list.Add(r.ReadInt32()); break;
                        case 'l': list.Add(r.ReadInt64()); break;
                        default: list.Add(r.ReadString()); break;
                    }
            return list.ToArray();
        }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class ReflectionCallHelper
    {
        /// <summary>new QueryRun(query): the query is the args' object.</summary>
        public static object MakeNewQueryRunObj(string name, global::Dynamics.AX.Application.Args args) => new global::Dynamics.AX.Application.QueryRun(args.parmObject());
    }
}
