// The start: plays the host's client for one session and runs a script, one action a line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

Session.TenantId = Environment.GetEnvironmentVariable("HOST_TENANT_ID") ?? "";
foreach (string raw in System.IO.File.ReadAllLines(args[0]))
{
    string line = raw.Trim();
    if (line.Length == 0 || line.StartsWith("#")) continue;
    Console.WriteLine("> " + line);
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var named = words.Skip(1).Where(w => w.Contains('=')).Select(w => new KeyValuePair<string, string>(w.Substring(0, w.IndexOf('=')), w.Substring(w.IndexOf('=') + 1))).ToList();
    string Value(string key) => named.FirstOrDefault(n => n.Key == key).Value;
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
                Console.WriteLine("  " + string.Join(" ", record.FieldValues().Select(f => f.Key + "=" + PredefinedFunctions.Format(f.Value))));
            break;
        case "run":
            var runArgs = new Args(words[1]);
            if (Value("record") is string rec)
                runArgs.record(Client.Find(rec.Split(':')[0], long.Parse(rec.Split(':')[1])));
            Dynamics.AX.Application.File.UploadPath = Value("file");
            Client.ParmValues = named.Where(n => n.Key.StartsWith("parm")).ToDictionary(n => n.Key, n => n.Value);
            Client.Run(words[1], runArgs);
            break;
        default:
            Console.WriteLine("Unknown line: " + line);
            break;
    }
}
