// Stand-in for the host's form runtime: a form's design, data sources and controls are built from
// metadata/forms.txt; init and run query the data sources over the store. Not the host itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class xFormRun : XppObjectBase
    {
        /// <summary>
        /// Always returns 0 and performs nothing, whereas the host's form run acts on the given
        /// task id.
        /// </summary>
        public virtual int task(int taskId) => 0;
        public virtual FormDesign design() => null;
        public virtual Form form() => null;
    }

    /// <summary>The running form's design: its controls by name.</summary>
    public class FormDesign : XppObjectBase
    {
        readonly Form form;
        public FormDesign(Form form) { this.form = form; }
        public FormControl controlName(string name) => form.Controls.FirstOrDefault(c => c.Name == name);
    }

    public partial class FormRun : xFormRun
    {
        xArgs argsValue;
        Form formValue;
        public FormRun() { }
        public FormRun(xArgs args) { @new(args); }
        public void @new(xArgs args) { argsValue = args; }
        public void RegisterXppILImplementation(string name) { }
        public Args args() => argsValue as Args;
        public string name() => formValue?.Name ?? GetType().Name;

        public virtual void __InitMember() { }
        public virtual void __InitDataMethods() { }
        /// <summary>
        /// Always 0 here, unlike the host, which returns the running form's kernel handle.
        /// </summary>
        public virtual int kernelhandle() => 0;
        public virtual void init() { foreach (var ds in formValue.DataSources) ds.init(); }
        public virtual void run() { foreach (var ds in formValue.DataSources) ds.executeQuery(); }

        public override Form form() => formValue ??= Form.FromMetadata(GetType().Name, this);
        public FormObjectSet dataSource(string name) => form().DataSources.FirstOrDefault(d => d.Name == name);
        public FormObjectSet dataSource(int index) => index >= 1 && index <= form().DataSources.Count ? form().DataSources[index - 1] : null;
        public FormObjectSet dataSource() => dataSource(1);
        public int controlId(string name) => form().Controls.FindIndex(c => c.Name == name) + 1;
        public override FormDesign design() => new FormDesign(form());
        public object control(int id) => id >= 1 && id <= form().Controls.Count ? form().Controls[id - 1] : null;
        public readonly List<string> DisplayMethods = new();
        public void addDisplayMethod(string name, int a, int b, int c, int d, string dataSource, bool e) => DisplayMethods.Add(dataSource + "." + name);

        /// <summary>The host opening a form: design and data sources from metadata, then init and run.</summary>
        public static FormRun Open(string formName, Args args)
        {
            Type t = Ids.FindType(formName, "Dynamics.AX.Application.Forms") ?? typeof(FormRun);
            var ctor = t.GetConstructor(new[] { typeof(xArgs) });
            FormRun formRun = ctor != null ? (FormRun)ctor.Invoke(new object[] { args }) : (FormRun)Activator.CreateInstance(t);
            formRun.argsValue ??= args;
            formRun.formValue ??= Form.FromMetadata(formName, formRun);
            formRun.__InitMember();
            formRun.__InitDataMethods();
            formRun.init();
            formRun.run();
            return formRun;
        }
    }

    public class Form : XppObjectBase
    {
        public string Name;
        public readonly List<FormDataSource> DataSources = new();
        public readonly List<FormControl> Controls = new();
        readonly FormBuildDesign designValue = new FormBuildDesign();
        public FormBuildDesign design() => designValue;
        public FormBuildDataSource dataSource(string name) => new FormBuildDataSource { Name = name };

        /// <summary>Lines of metadata/forms.txt: "FormName datasource Table" and "FormName control Name [Type] [hidden] [DataSource.Field]".</summary>
        public static Form FromMetadata(string formName, FormRun formRun)
        {
            var form = new Form { Name = formName };
            foreach (var p in Session.MetadataLines("forms.txt"))
            {
                if (p.Length < 3 || p[0] != formName) continue;
                if (p[1] == "datasource") form.DataSources.Add(FormDataSource.Create(formRun, p[2], p.Length > 3 ? p[3] : p[2]));
                if (p[1] == "control")
                {
                    // The form's own control class of that name, else the host's control of that type.
                    Type own = formRun?.GetType().GetNestedTypes(System.Reflection.BindingFlags.NonPublic).FirstOrDefault(t => t.Name == p[2] && t.IsSubclassOf(typeof(FormControl)));
                    var control = own != null ? (FormControl)Activator.CreateInstance(own, IntPtr.Zero, formRun) : p.Length > 3 && p[3] == "button" ? new FormCommandButtonControl() : p.Length > 3 && p[3] == "function" ? new FormFunctionButtonControl() : p.Length > 3 && p[3] == "group" ? new FormReferenceGroupControl() : (FormControl)new FormStringControl();
                    if (control is FormReferenceGroupControl reference && p.FirstOrDefault(w => w.Contains('.')) is string bound)
                        (reference.DataSource, reference.DataField) = (bound.Split('.')[0], bound.Split('.')[1]);
                    control.Name = p[2];
                    control.Visible = !p.Contains("hidden");
                    form.Controls.Add(control);
                    form.designValue.Children.Add(new FormBuildControl { Name = p[2] });
                }
            }
            return form;
        }
    }

    public class FormBuildDataSource : XppObjectBase { public string Name; }

    public class FormBuildControl : XppObjectBase
    {
        public string Name;
        public readonly List<FormBuildControl> Children = new();
        public FormBuildControl control(string name) => Children.FirstOrDefault(c => c.Name == name);
        public object addControlEx(string className, string name, object before, bool flag)
        {
            FormBuildControl c = className == "QuickFilterControl" ? new QuickFilterControlBuild() : new FormBuildControl();
            c.Name = name;
            Children.Add(c);
            return c;
        }
        public string name(string value) => Name = value;
    }

    public class FormBuildDesign : FormBuildControl { }
    public class FormBuildActionPaneControl : FormBuildControl { }
    public class FormBuildTabControl : FormBuildControl { }
    public class FormBuildTabPageControl : FormBuildControl { }
    public class FormBuildGridControl : FormBuildControl { }
    public class FormBuildStringControl : FormBuildControl { }
    public class FormBuildDateTimeControl : FormBuildControl { }

    /// <summary>Quick filters are no-ops here.</summary>
    public class QuickFilterControlBuild : FormBuildControl
    {
        public void width(int value, int mode) { }
        public void targetControlName(string value) { }
        public void defaultColumnName(string value) { }
    }

    public class FormControl : XppObjectBase
    {
        public string Name;
        public bool Visible = true;
        public bool visible(bool value) => Visible = value;
        public bool visible() => Visible;
        public string name() => Name;
    }
    public class FormStringControl : FormControl { public string Text = ""; public string text(string value) => Text = value; public string text() => Text; }
    public class FormCommandButtonControl : FormControl { }
    public class FormFunctionButtonControl : FormControl { }
    public class FormReferenceGroupControl : FormControl
    {
        public FormReferenceGroupControl() { }
        public FormReferenceGroupControl(IntPtr handle) { }
        public virtual Common lookupReference() => null;
        /// <summary>The data source field the control is bound to.</summary>
        public string DataSource = "", DataField = "";
        /// <summary>The user opens the control's lookup: the chosen record's RecId is set on the bound field and saved.</summary>
        public void lookup(FormRun formRun)
        {
            Common chosen = lookupReference();
            if (chosen == null || chosen.RecId == 0 || formRun.dataSource(DataSource) is not FormDataSource ds) return;
            ds.cursor().setFieldValue(DataField, chosen.RecId);
            ds.write();
        }
    }

    /// <summary>A form data source over one table: its rows from the store, the current record.</summary>
    /// <summary>What a form's dataSource() returns: a set of records with a current one.</summary>
    public class FormObjectSet : XppObjectBase { public virtual Common cursor() => null; }

    public class FormDataSource : FormObjectSet
    {
        public string Name = "";
        public string TableName = "";
        public FormRun FormRunValue;
        public List<Common> Rows = new();
        Common current;
        public FormDataSource() { }
        public FormDataSource(IntPtr formRunHandle, object form) { }
        public FormDataSource(IntPtr formRunHandle) { }

        internal static FormDataSource Create(FormRun formRun, string name, string table)
        {
            Type own = formRun.GetType().GetNestedTypes(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                .FirstOrDefault(t => t.IsSubclassOf(typeof(FormDataSource)) && t.Name == name + "DataSource");
            FormDataSource ds = own != null ? (FormDataSource)Activator.CreateInstance(own, true) ?? new FormDataSource() : new FormDataSource();
            ds.Name = name; ds.TableName = table; ds.FormRunValue = formRun;
            return ds;
        }
        public virtual void init() { }
        public virtual void executeQuery()
        {
            // Every row of the table is listed, in store order, because the data source's query is
            // not used. Ranges, joins and sorting that the host would apply through the query have
            // no effect here.
            Rows = Client.List(TableName).ToList();
            current = Rows.FirstOrDefault() ?? Client.NewRecord(TableName);
        }
        /// <summary>
        /// retainPosition is ignored: after a research the current record is always back on the
        /// first row, unlike the host, which keeps the position when asked.
        /// </summary>
        public void research(bool retainPosition = false) => executeQuery();
        /// <summary>
        /// An empty body, whereas the host's refresh redraws the form's records from the data
        /// source's cache.
        /// </summary>
        public void refresh() { }
        public override Common cursor() => current ?? (current = Client.NewRecord(TableName));
        public void positionToRecord(Common record)
        {
            current = Rows.FirstOrDefault(r => r.RecId == record.RecId) ?? current;
        }
        public FormRun formRun() => FormRunValue;
        public string name() => Name;
        public virtual void write()
        {
            if (FormNestedElementsCoCSubscriptionsManager.Find(this, "write") is { } m) { m.Invoke(null, new object[] { this }); return; }
            var c = cursor(); if (c.RecId == 0) c.Insert(); else c.Update();
        }
        public virtual bool validateWrite()
            => FormNestedElementsCoCSubscriptionsManager.Find(this, "validateWrite") is { } m ? (bool)m.Invoke(null, new object[] { this }) : cursor().Validatewrite();
        /// <summary>
        /// A new query is built on each call, unlike the host, which hands out the data source's
        /// own query. Ranges added to the returned query are therefore lost and never reach
        /// executeQuery.
        /// </summary>
        public Query query() { var q = new Query { Name = Name }; q.addDataSource(PredefinedFunctions.Tablename2id(TableName)); return q; }
        public QueryRun queryRun() => new QueryRun(query());
    }
}

