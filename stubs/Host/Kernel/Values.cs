// Stand-in for the host's X++ value semantics: dates, utcdatetime, containers, casts, equality,
// truth, arithmetic helpers and the predefined functions the package calls. Not the host itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dynamics.AX.Application;

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    /// <summary>An X++ date: days since 1900-01-01, which is dateNull (the default value).</summary>
    public struct Date : IComparable<Date>, IComparable
    {
        static readonly DateTime Base = new DateTime(1900, 1, 1);
        readonly int days;
        public Date(int days) { this.days = days; }
        public Date(int year, int month, int day) { days = (int)(new DateTime(year, month, day) - Base).TotalDays; }
        public static Date FromDateTime(DateTime d) => new Date((int)(d.Date - Base).TotalDays);
        public DateTime ToDateTime() => Base.AddDays(days);
        public int Days => days;
        public bool IsNull => days <= 0;
        public int CompareTo(Date other) => days.CompareTo(other.days);
        public int CompareTo(object other) => other is Date d ? CompareTo(d) : 1;
        public override bool Equals(object obj) => obj is Date d && d.days == days;
        public override int GetHashCode() => days;
        public static bool operator ==(Date a, Date b) => a.days == b.days;
        public static bool operator !=(Date a, Date b) => a.days != b.days;
        public static bool operator <(Date a, Date b) => a.days < b.days;
        public static bool operator >(Date a, Date b) => a.days > b.days;
        public static bool operator <=(Date a, Date b) => a.days <= b.days;
        public static bool operator >=(Date a, Date b) => a.days >= b.days;
        public static Date operator +(Date a, int n) => new Date(a.days + n);
        public static Date operator -(Date a, int n) => new Date(a.days - n);
        public override string ToString() => IsNull ? "" : ToDateTime().ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    /// <summary>An X++ utcdatetime; the default value is the null datetime.</summary>
    public struct utcdatetime : IComparable<utcdatetime>, IComparable
    {
        readonly long ticks;
        public utcdatetime(DateTime value) { ticks = value.Ticks; }
        public DateTime ToDateTime() => ticks == 0 ? new DateTime(1900, 1, 1) : new DateTime(ticks, DateTimeKind.Utc);
        public bool IsNull => ticks == 0;
        public int CompareTo(utcdatetime other) => ticks.CompareTo(other.ticks);
        public int CompareTo(object other) => other is utcdatetime d ? CompareTo(d) : 1;
        public override bool Equals(object obj) => obj is utcdatetime d && d.ticks == ticks;
        public override int GetHashCode() => ticks.GetHashCode();
        public static bool operator ==(utcdatetime a, utcdatetime b) => a.ticks == b.ticks;
        public static bool operator !=(utcdatetime a, utcdatetime b) => a.ticks != b.ticks;
        public static bool operator <(utcdatetime a, utcdatetime b) => a.ticks < b.ticks;
        public static bool operator >(utcdatetime a, utcdatetime b) => a.ticks > b.ticks;
        public override string ToString() => IsNull ? "" : ToDateTime().ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public static class ContainerHelper
    {
        public static object[] connull => new object[0];
    }

    public static class EdtHelper
    {
        /// <summary>
        /// In this stub this helper and the next one return the string whole and ignore the EDT
        /// name and target. The host cuts the string to the string size of the extended data type.
        /// </summary>
        public static string GetEdtStringTruncated(string value, string edt) => value ?? "";
        public static string GetEdtStringConcatenated(string value, string edt, string target) => value ?? "";
    }

    public static class TrueFalseHelper
    {
        public static bool TrueFalse(object value)
        {
            switch (value)
            {
                case null: return false;
                case bool b: return b;
                case string s: return s.Length > 0;
                case Common c: return c.RecId != 0;
                case Date d: return !d.IsNull;
                case utcdatetime u: return !u.IsNull;
                case object[] c: return c.Length > 0;
                case Enum e: return Convert.ToInt64(e) != 0;
                case IConvertible n: return Convert.ToDecimal(n, CultureInfo.InvariantCulture) != 0;
                default: return true;
            }
        }
    }

    public static class EqualHelper
    {
        public static bool Equal(object a, object b)
        {
            if (a == null || b == null)
            {
                if (a == null && b == null) return true;
                object other = a ?? b;
                return other is string s ? s.Length == 0 : other is object[] c ? c.Length == 0 : false;
            }
            if (a is string sa && b is string sb) return string.Equals(sa, sb, StringComparison.OrdinalIgnoreCase);
            if (a is object[] ca && b is object[] cb) return ca.Length == cb.Length && ca.Zip(cb, Equal).All(x => x);
            if (a is Common ra && b is Common rb) return ReferenceEquals(a, b) || ra.RecId == rb.RecId && ra.__tablehandle() == rb.__tablehandle();
            if (IsNumeric(a) && IsNumeric(b)) return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            return a.Equals(b);
        }
        internal static bool IsNumeric(object o) => o is Enum || o is bool || o is int || o is long || o is decimal || o is double || o is short || o is byte || o is uint || o is float;
        internal static int Compare(object a, object b)
        {
            if (a is string || b is string) return string.Compare(a?.ToString() ?? "", b?.ToString() ?? "", StringComparison.OrdinalIgnoreCase);
            if (IsNumeric(a ?? 0) && IsNumeric(b ?? 0)) return Convert.ToDecimal(a ?? 0, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b ?? 0, CultureInfo.InvariantCulture));
            if (a is IComparable ca && b != null && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return 0;
        }
    }

    public static class CastHelper
    {
        // A value the compiler wrapped with ContainerPack reads as the value itself.
        public static string ObjectToString(object o) => o == null ? "" : o is object[] c && c.Length == 1 ? ObjectToString(c[0]) : o as string ?? o.ToString();
        public static int ObjectToInt(object o) => o == null ? 0 : Convert.ToInt32(o, CultureInfo.InvariantCulture);
        public static int ToInt(object o) => ObjectToInt(o);
        public static long ObjectToInt64(object o) => o == null ? 0 : Convert.ToInt64(o, CultureInfo.InvariantCulture);
        public static bool ToBoolean(object o) => TrueFalseHelper.TrueFalse(o);
        public static Date ObjectToDate(object o) => o is Date d ? d : default;
        public static object[] ObjectToContainer(object o) => o as object[] ?? new object[0];
        public static Common ObjectToCommon(object o) => o as Common;
        public static utcdatetime SysDateTimeToUtcdatetime(DateTime d) => new utcdatetime(d);
    }

    public static class MinusHelper
    {
        public static int Minus(Date a, Date b) => a.Days - b.Days;
        public static int Minus(int a, int b) => a - b;
        public static long Minus(long a, long b) => a - b;
        public static decimal Minus(decimal a, decimal b) => a - b;
    }

    public static class UnaryMinusHelper
    {
        public static int UnaryMinus(int a) => -a;
        public static long UnaryMinus(long a) => -a;
        public static decimal UnaryMinus(decimal a) => -a;
    }

    public static class PlusHelper
    {
        public static string Plus(string a, string b) => (a ?? "") + (b ?? "");
        public static string Plus(string a, object b) => (a ?? "") + CastHelper.ObjectToString(b);
        public static int Plus(int a, int b) => a + b;
        public static long Plus(long a, long b) => a + b;
        public static decimal Plus(decimal a, decimal b) => a + b;
        public static object[] Plus(object[] a, object[] b) => (a ?? new object[0]).Concat(b ?? new object[0]).ToArray();
    }

    public enum Timezone { GMT_COORDINATEDUNIVERSALTIME = 0 }

    public static class DateTimeUtil
    {
        /// <summary>
        /// The timezone argument is ignored here, and the machine's local date is returned. The
        /// host gives the session's system date in the zone that is passed.
        /// </summary>
        public static Date getSystemDate(Timezone tz) => Date.FromDateTime(DateTime.Today);
        /// <summary>
        /// This always returns UTC here. The host returns the time zone set in the user's options.
        /// </summary>
        public static Timezone getUserPreferredTimeZone() => Timezone.GMT_COORDINATEDUNIVERSALTIME;
        public static utcdatetime utcNow() => new utcdatetime(DateTime.UtcNow);
    }

    public static partial class PredefinedFunctions
    {
        // ids
        public static int Tablename2id(string name) => TableMeta.Get(name).Id;
        public static int Fieldname2id(int tableId, string name) => TableMeta.FieldId(tableId, name);
        public static int Indexname2id(int tableId, string name) => Ids.Get("index:" + tableId + ":" + name);
        public static int ClassName2Id(string name) => Ids.Get("class:" + name);
        public static int Typename2id(string name) => Ids.Get("type:" + name);
        public static int EnumSymbol2EnumValue(string enumName, string symbol)
        {
            Type t = FindEnum(enumName) ?? throw new ArgumentException("Unknown enum " + enumName);
            if (!Enum.GetNames(t).Contains(symbol)) throw new ArgumentException("Unknown symbol " + enumName + "::" + symbol);
            return Convert.ToInt32(Enum.Parse(t, symbol));
        }
        internal static Type FindEnum(string name)
        {
            var t = Ids.FindType(name);
            if (t != null && t.IsEnum) return t;
            return typeof(NoYes).Assembly.GetTypes().FirstOrDefault(x => x.IsEnum && x.Name == name);
        }

        // null values
        public static string GetNullString() => "";
        public static Date GetNullDate() => default;

        // try/finally and retry bookkeeping
        [ThreadStatic] static bool inFinally;
        [ThreadStatic] static int tryLevel;
        [ThreadStatic] static Stack<int> ttsAtTry;
        public static bool IsInFinallyBlock() => inFinally;
        public static void SetIsInFinallyBlock(bool value) => inFinally = value;
        public static int SwapOutRetryCount() => 0;
        public static void ReplaceRetryCount(int count) { }
        public static int TryStart(ref IntPtr prefix) => 0;
        public static IntPtr delprefix(IntPtr prefix) => prefix;
        public static int TryBlockLevelCount() => tryLevel;
        public static void EnterTryBlock()
        {
            (ttsAtTry ??= new Stack<int>()).Push(Tts.Level);
            tryLevel++;
        }
        /// <summary>Called in a catch: an exception caught outside the outermost ttsbegin rolls the store back.</summary>
        public static void SetTryBlockLevelCount(int level)
        {
            int ttsLevelAtTry = Tts.Level;
            while (tryLevel > level && ttsAtTry != null && ttsAtTry.Count > 0) { ttsLevelAtTry = ttsAtTry.Pop(); tryLevel--; }
            tryLevel = level;
            if (ttsLevelAtTry == 0 && Tts.Level > 0) Tts.Abort();
        }

        // transactions
        public static void ttsbegin() => Tts.Begin();
        public static void ttscommit() => Tts.Commit();
        public static void ttsabort() => Tts.Abort();

        // companies
        public static string curext() => Session.Company;
        public static IDisposable changecompany(string company) => new CompanyScope(company);
        public static string getcurrenttenant() => Session.TenantId;

        // containers
        /// <summary>A container of the values; one container given is copied, its nested containers kept.</summary>
        public static object[] ContainerPack(params object[] values)
            => values.Length == 1 && values[0] is object[] c ? (object[])c.Clone() : (object[])values.Clone();
        public static object[] AddToContainer(object value, int position, object[] target)
        {
            target[position] = value is object[] c && c.Length == 1 ? c[0] : value;
            return target;
        }
        public static object qpeek(object[] c, int position) => c != null && position >= 1 && position <= c.Length ? c[position - 1] : null;
        public static int qlen(object[] c) => c?.Length ?? 0;

        // strings
        public static int Strlen(string s) => s?.Length ?? 0;
        public static string Strlwr(string s) => (s ?? "").ToLowerInvariant();
        public static string Substr(string s, int position, int length)
        {
            s ??= "";
            if (position < 1) position = 1;
            if (position > s.Length || length <= 0) return "";
            return s.Substring(position - 1, Math.Min(length, s.Length - position + 1));
        }
        /// <summary>
        /// Values are formatted with the invariant culture here. The host's strFmt formats numbers
        /// and dates by the user's regional settings.
        /// </summary>
        public static string strfmt(string format, params object[] args)
        {
            format ??= "";
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < format.Length; i++)
            {
                if (format[i] == '%' && i + 1 < format.Length && char.IsDigit(format[i + 1]) && format[i + 1] != '0')
                {
                    int n = format[i + 1] - '0';
                    sb.Append(args != null && n <= args.Length ? Format(args[n - 1]) : "");
                    i++;
                }
                else sb.Append(format[i]);
            }
            return sb.ToString();
        }
        public static string Format(object value) => value switch
        {
            null => "",
            decimal d => d.ToString("0.00", CultureInfo.InvariantCulture),
            double d => d.ToString("0.00", CultureInfo.InvariantCulture),
            bool b => b ? "Yes" : "No",
            object[] c => string.Join(",", c.Select(Format)),
            _ => Convert.ToString(value, CultureInfo.InvariantCulture)
        };
        /// <summary>str2Date: the sequence gives the order of day (1), month (2) and year (3).</summary>
        public static Date Str2Date(string text, int sequence)
        {
            var parts = System.Text.RegularExpressions.Regex.Split(text ?? "", "[^0-9]+").Where(p => p.Length > 0).ToArray();
            if (parts.Length == 1 && (parts[0].Length == 6 || parts[0].Length == 8))
            {
                string digits = parts[0]; int yearLength = digits.Length - 4, at = 0;
                parts = sequence.ToString(CultureInfo.InvariantCulture).Select(k => { int n = k == '3' ? yearLength : 2; string p = digits.Substring(at, n); at += n; return p; }).ToArray();
            }
            string seq = sequence.ToString(CultureInfo.InvariantCulture);
            if (parts.Length != 3 || seq.Length != 3) return default;
            int d = 0, m = 0, y = 0;
            for (int i = 0; i < 3; i++)
            {
                int v = int.Parse(parts[i], CultureInfo.InvariantCulture);
                if (seq[i] == '1') d = v; else if (seq[i] == '2') m = v; else if (seq[i] == '3') y = v < 100 ? 2000 + v : v;
            }
            try { return new Date(y, m, d); } catch (ArgumentOutOfRangeException) { return default; }
        }
    }

    public sealed class CompanyScope : IDisposable
    {
        readonly string previous;
        public CompanyScope(string company) { previous = Session.Company; Session.Company = company; }
        public void Dispose() => Session.Company = previous;
    }
}
