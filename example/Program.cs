// The start: plays the host's client for one session and runs a script, one action a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

Session.TenantId = Environment.GetEnvironmentVariable("HOST_TENANT_ID") ?? "";
// The host registers the package's chain-of-command extensions once, when it loads the package.
Dynamics.AX.Application.ChainOfCommand.ChainOfCommandInitializeClass.InitMethod();
// The script path comes from the first command-line argument. Each non-empty line is one action,
// chosen by its first word.
foreach (string raw in System.IO.File.ReadAllLines(args[0]))
{
    string line = raw.Trim();
    // Lines are trimmed first, so indented '#' lines are skipped as comments too.
    if (line.Length == 0 || line.StartsWith("#")) continue;
    Console.WriteLine("> " + line);
    // Empty entries are dropped, so repeated spaces don't shift positions. A value itself can't
    // contain a space.
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // Every word after the first that contains '=' is split at its first '=' only. For example,
    // a=b=c gives key a and value b=c. A positional word such as words[1] is also taken as a pair
    // if it holds '='.
    var named = words.Skip(1).Where(w => w.Contains('=')).Select(w => new KeyValuePair<string, string>(w.Substring(0, w.IndexOf('=')), w.Substring(w.IndexOf('=') + 1))).ToList();
    // The first pair with the key wins. A missing key yields null, because a default KeyValuePair
    // has a null Value.
    string Value(string key) => named.FirstOrDefault(n => n.Key == key).Value;
    // A menu item's or form's args, with the record given as record=<Table>:<RecId>.
    Args MenuArgs()
    {
        // For record=CustTable:42, the text before ':' names the table and 42 is parsed as a long
        // RecId. A value without ':' or with a non-numeric id throws.
        var menuArgs = new Args(words[1]);
        if (Value("record") is string rec)
            menuArgs.record(Client.Find(rec.Split(':')[0], long.Parse(rec.Split(':')[1])));
        return menuArgs;
    }
    switch (words[0])
    {
        case "company":
            Session.Company = words[1];
            break;
        case "insert":
            Console.WriteLine("RecId " + Client.Insert(words[1], named).RecId);
            break;
        case "update":
            Client.Update(words[1], long.Parse(words[2]), named);
            break;
        case "list":
            foreach (Common record in Client.List(words[1]))
                Console.WriteLine("  " + string.Join(" ", FieldTexts(record)));
            break;
        case "run":
            // Value("file") is null when no file= is given, so an upload path from an earlier run
            // line is cleared.
            var runArgs = MenuArgs();
            Dynamics.AX.Application.File.UploadPath = Value("file");
            // Only parm-prefixed pairs are passed on. ToDictionary throws if the same parm key
            // appears twice.
            Client.ParmValues = named.Where(n => n.Key.StartsWith("parm")).ToDictionary(n => n.Key, n => n.Value);
            Client.Run(words[1], runArgs);
            break;
        case "open":
            Open(words[1]);
            break;
        case "reopen":
            // This reloads the URL that Open last stored in the session context.
            Open(Microsoft.Dynamics.Client.ServerForm.Contexts.SessionContext.Current.RequestUrl.ToString());
            break;
        case "consent":
            Open(Ibanity.Apis.Client.Bank.Consent(Browser.Navigated.Last()));
            break;
        case "form":
            PrintForm(Client.OpenForm(words[1], MenuArgs()));
            break;
        case "entity":
            DataEntityImport.Import(words[1], named);
            break;
        case "entity-delete":
            DataEntityImport.Delete(words[1], named);
            break;
        case "lookup":
            Client.Lookup(words[1]);
            break;
        case "generate":
            CustVendSumForPaym.generatePayments(words[1]);
            break;
        case "mailbox":
            // The third word is optional and passed as null when absent.
            foreach (string request in Ibanity.Apis.Client.Bank.PaymentRequests(words[1], words.Length > 2 ? words[2] : null))
                Console.WriteLine("  " + request);
            break;
        default:
            Console.WriteLine("Unknown line: " + line);
            break;
    }
}

// A host URL: the menu item named by mi= opens in the company named by cmp=.
static void Open(string url)
{
    Console.WriteLine("  open " + url);
    var uri = new Uri(url);
    // The URL is stored before anything runs, which lets reopen replay it.
    Microsoft.Dynamics.Client.ServerForm.Contexts.SessionContext.Current.RequestUrl = uri;
    var query = System.Web.HttpUtility.ParseQueryString(uri.Query);
    // The company changes only when cmp= is present; otherwise the current company stays.
    if (query.Get("cmp") is string company) Session.Company = company;
    string menuItem = query.Get("mi");
    // If mi names a form type, the form is opened and printed. Otherwise mi is run as a menu item
    // without printing.
    if (Ids.FindType(menuItem, "Dynamics.AX.Application.Forms") != null) PrintForm(Client.OpenForm(menuItem, new Args(menuItem)));
    else Client.Run(menuItem, new Args(menuItem));
}

static void PrintForm(FormRun formRun)
{
    // A null form run prints nothing.
    if (formRun == null) return;
    foreach (FormDataSource ds in formRun.form().DataSources)
    {
        Console.WriteLine("  data source " + ds.Name);
        foreach (Common record in ds.Rows)
            Console.WriteLine("    " + string.Join(" ", FieldTexts(record).Concat(Client.DisplayValues(formRun, ds, record).Select(d => d.Key + "=" + d.Value))));
    }
    foreach (FormControl control in formRun.form().Controls)
        Console.WriteLine("  control " + control.Name + (control.Visible ? " shown" : " hidden"));
}

static IEnumerable<string> FieldTexts(Common record) => record.FieldValues().Select(f => f.Key + "=" + PredefinedFunctions.Format(f.Value));
