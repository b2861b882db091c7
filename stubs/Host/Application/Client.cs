// Stand-in for the host's client: what a user does through the host's UI (saving a record from a
// form, opening a menu item), used by the start and the tests. Not the host itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public static class Client
    {
        /// <summary>Parameter values of the run line, applied to a SysOperation contract instead of its dialog.</summary>
        public static Dictionary<string, string> ParmValues = new(StringComparer.OrdinalIgnoreCase);

        public static Common NewRecord(string table)
        {
            Type t = Ids.FindType(table) ?? throw new ArgumentException("Unknown table " + table);
            return (Common)Activator.CreateInstance(t);
        }

        public static Common Find(string table, long recId) => FindBy(NewRecord(table), "RecId", recId);

        /// <summary>select firstonly record where record.field == value: the buffer, found or empty.</summary>
        public static T FindBy<T>(T record, string field, object value) where T : Common
        {
            record.Find(record.__tablehandle());
            record.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, PredefinedFunctions.Fieldname2id(record.__tablehandle(), field)), new valueNode(value), 18), record);
            record.EndFind();
            return record;
        }

        public static void SetField(Common record, string field, string text)
        {
            int id = PredefinedFunctions.Fieldname2id(record.__tablehandle(), field);
            Type type = TableMeta.Get(record.__tablehandle()).FieldType(id);
            record.FieldSet(Parse(type, text), id);
        }

        public static object Parse(Type type, string text)
        {
            if (type == typeof(string)) return text;
            if (type == typeof(int)) return int.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(long)) return long.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(decimal)) return decimal.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(bool)) return text == "1" || text.Equals("Yes", StringComparison.OrdinalIgnoreCase) || text.Equals("true", StringComparison.OrdinalIgnoreCase);
            if (type == typeof(Date)) return PredefinedFunctions.Str2Date(text, 321);
            if (type.IsEnum) return int.TryParse(text, out int n) ? Enum.ToObject(type, n) : Enum.Parse(type, text, true);
            if (type == typeof(object[])) return new object[] { text };
            return text;
        }

        /// <summary>A form's save of a new record: initValue, the given fields, validateWrite, insert.</summary>
        public static Common Insert(string table, IEnumerable<KeyValuePair<string, string>> fields)
        {
            Common record = NewRecord(table);
            record.initValue();
            foreach (var f in fields) SetField(record, f.Key, f.Value);
            if (Writable(table) && record.validateWrite()) record.Insert();
            return record;
        }

        /// <summary>The licence tables have no form: only the licence import writes them.</summary>
        static bool Writable(string table)
        {
            if (!table.Equals("DLWCLicenseHeader", StringComparison.OrdinalIgnoreCase) && !table.Equals("DLWCLicensePackage", StringComparison.OrdinalIgnoreCase)) return true;
            Global.error("Only the licence import (DLWCImportLicense) writes " + table + ".");
            return false;
        }

        public static Common Update(string table, long recId, IEnumerable<KeyValuePair<string, string>> fields)
        {
            Common record = Find(table, recId);
            foreach (var f in fields) SetField(record, f.Key, f.Value);
            if (Writable(table) && record.validateWrite()) record.Update();
            return record;
        }

        public static IEnumerable<Common> List(string table)
        {
            Common record = NewRecord(table);
            record.Search(record.__tablehandle());
            while (record.NextRec()) yield return record.data();
        }

        /// <summary>The dialog (its UI builder) or the form the user opened last.</summary>
        public static object LastOpened;

        /// <summary>The user opens the lookup of a dialog field or form control on the dialog or form opened last.</summary>
        public static void Lookup(string name)
        {
            if (LastOpened is SysOperationAutomaticUIBuilder builder) builder.bindInfo().getDialogField(builder.dataContractObject(), name).lookup();
            else if (LastOpened is FormRun formRun && formRun.design().controlName(name) is FormReferenceGroupControl control) control.lookup(formRun);
        }

        /// <summary>The host opening a form; an exception ends in the info log.</summary>
        public static FormRun OpenForm(string formName, Args args)
        {
            try { return (FormRun)(LastOpened = FormRun.Open(formName, args)); }
            catch (Exception e) when (e is XppException || e is TargetInvocationException)
            {
                if (Tts.Level > 0) Tts.Abort();
                return null;
            }
        }

        /// <summary>The values of the form's display methods on a data source's record.</summary>
        public static IEnumerable<KeyValuePair<string, string>> DisplayValues(FormRun formRun, FormDataSource ds, Common record)
        {
            foreach (string display in formRun.DisplayMethods.Where(d => d.StartsWith(ds.Name + ".")))
            {
                string method = display.Substring(ds.Name.Length + 1);
                MethodInfo m = ds.GetType().GetMethod(method, new[] { typeof(Common) });
                if (m != null) yield return new KeyValuePair<string, string>(method, Convert.ToString(m.Invoke(ds, new object[] { record })));
            }
        }

        /// <summary>A menu item: Class::main(args); an exception ends in the info log and aborts the transaction.</summary>
        public static void Run(string className, Args args)
        {
            Type t = Ids.FindType(className) ?? throw new ArgumentException("Unknown class " + className);
            MethodInfo main = t.GetMethod("main", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(Args) }, null);
            try
            {
                main.Invoke(null, new object[] { args });
            }
            catch (TargetInvocationException e)
            {
                EndInInfolog(e.InnerException);
            }
        }

        /// <summary>An exception that leaves a host action: the transaction rolls back, and a CLR
        /// exception's message is shown in the info log (an X++ error is there already).</summary>
        public static void EndInInfolog(Exception e)
        {
            if (Tts.Level > 0) Tts.Abort();
            if (!(e is XppException)) Global.error(e.Message);
        }
    }
}
