// Stand-in for the host's Global class, info log, labels, exceptions and the global object cache.
// Not the host itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>X++ exception kinds as the host numbers them (Info 0, Warning 1, Deadlock 2, Error 3).</summary>
    public static class XppExceptions
    {
        public static XppException Throw(int kind) => new XppException(kind, Infolog.Last.TryGetValue(kind, out var text) ? text : "");
    }

    public class XppException : System.Exception
    {
        public int Kind { get; }
        public XppException(int kind, string message) : base(message) { Kind = kind; }
    }

    /// <summary>The info log: kept lines and the current prefix.</summary>
    public static class Infolog
    {
        public static readonly List<(int kind, string text)> Lines = new();
        public static readonly Stack<string> Prefixes = new();
        public static Action<string> Writer = Console.WriteLine;
        /// <summary>The last text logged of each kind, without its prefix.</summary>
        public static readonly Dictionary<int, string> Last = new();
        public static string LastError => Last.TryGetValue(3, out var text) ? text : "";
        public static int Add(int kind, string text)
        {
            string prefix = string.Join("\t", Prefixes.Reverse());
            string full = prefix.Length > 0 ? prefix + "\t" + text : text;
            Lines.Add((kind, full));
            Last[kind] = text;
            Writer?.Invoke((kind == 3 ? "Error: " : kind == 1 ? "Warning: " : "Info: ") + full);
            return kind;
        }
    }

    /// <summary>Labels from the label files in metadata/ (ID=Text lines); an unknown id reads as @FILE:ID.</summary>
    public static class LabelHelper
    {
        static readonly Dictionary<string, Dictionary<string, string>> files = new(StringComparer.OrdinalIgnoreCase);
        public static string GetLabel(string file, string id)
        {
            if (id != null && id.StartsWith("@") && file != null && id.Length > 1 && !id.Contains(':'))
                return GetLabel(id.Substring(1, 3), id.Substring(1));
            var labels = Load(file);
            return labels.TryGetValue(id ?? "", out var text) ? text : "@" + file + ":" + id;
        }
        public static string GetLabel(string file, object[] args) => GetLabel(file, args != null && args.Length > 0 ? Convert.ToString(args[0]) : "");
        static Dictionary<string, string> Load(string file)
        {
            lock (files)
            {
                if (files.TryGetValue(file ?? "", out var map)) return map;
                map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var path in new[] { Path.Combine(Session.MetadataFolder, file + ".en-US.label.txt"), Path.Combine(AppContext.BaseDirectory, "labels", file + ".en-US.label.txt") })
                    if (System.IO.File.Exists(path))
                        foreach (var line in System.IO.File.ReadAllLines(path))
                        {
                            int eq = line.IndexOf('=');
                            if (eq > 0 && !line.StartsWith(";")) map[line.Substring(0, eq)] = line.Substring(eq + 1);
                        }
                return files[file ?? ""] = map;
            }
        }
    }

    public class ClassFactory : XppObjectBase
    {
        public static readonly ClassFactory Instance = new ClassFactory();
        readonly SysGlobalObjectCache cache = new SysGlobalObjectCache();
        public SysGlobalObjectCache globalObjectCache() => cache;
    }

    /// <summary>The global object cache: containers kept by scope and key; a miss gives connull.</summary>
    public class SysGlobalObjectCache : XppObjectBase
    {
        readonly Dictionary<string, List<(object[] key, object[] value)>> scopes = new();
        public object[] find(string scope, object[] key)
            => scopes.TryGetValue(scope, out var l) ? l.FirstOrDefault(e => EqualHelper.Equal(e.key, key)).value ?? ContainerHelper.connull : ContainerHelper.connull;
        /// <summary>
        /// Entries stay here until clear is called. The host's cache may drop entries on its own,
        /// so callers must still handle a connull miss.
        /// </summary>
        public void insert(string scope, object[] key, object[] value)
        {
            if (!scopes.TryGetValue(scope, out var l)) scopes[scope] = l = new();
            l.RemoveAll(e => EqualHelper.Equal(e.key, key));
            l.Add((key, value));
        }
        public void clear(string scope) => scopes.Remove(scope);
    }
}

namespace Dynamics.AX.Application
{
    public static partial class Global
    {
        public static int info(string text) => Infolog.Add(0, text);
        public static int warning(string text) => Infolog.Add(1, text);
        public static int error(string text) => Infolog.Add(3, text);
        public static bool checkFailed(string text) { error(text); return false; }
        public static Date dateNull() => default;
        public static string con2Str(object[] c, string separator = ",") => string.Join(separator, (c ?? new object[0]).Select(PredefinedFunctions.Format));
        public static object[] str2con(string s, string separator = ",", bool convert = true)
            => (s ?? "").Split(separator).Select(p => convert && int.TryParse(p, out var n) ? (object)n : p).ToArray();
        public static List strSplit(string s, string separators)
        {
            var list = new List(Types.String);
            foreach (var p in (s ?? "").Split(separators.ToCharArray())) list.addEnd(p);
            return list;
        }
        public static string strReplace(string s, string from, string to) => string.IsNullOrEmpty(from) ? s ?? "" : (s ?? "").Replace(from, to ?? "");
        public static bool strEndsWith(string s, string end) => (s ?? "").EndsWith(end ?? "", StringComparison.OrdinalIgnoreCase);
        public static object[] infologData() => Infolog.Lines.Select(l => (object)new object[] { l.kind, l.text }).ToArray();
    }
}
