// Stand-in for the host pieces the account-report jobs call: the info log object (infolog.clear,
// infologData), info log prefixes (SetPrefixGuard), file download to the user, ListIterator, and
// the generated forms' runtime hooks (extension data methods, nested CoC, build controls). Not the
// host itself.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class XppObjectBase
    {
        /// <summary>The session's info log object (X++ infolog).</summary>
        public static object GetInfologVar() => global::Dynamics.AX.Application.Global.infolog();
    }

    /// <summary>X++ ListIterator over a List.</summary>
    public class ListIterator : XppObjectBase
    {
        readonly IReadOnlyList<object> items; int index;
        public ListIterator(List list) { items = list.Items; }
        public bool More() => index < items.Count;
        public object Value() => More() ? items[index] : null;
        public void Next() => index++;
    }

    /// <summary>Info log prefixes pushed through the guard are removed when it is disposed.</summary>
    public sealed class SetPrefixGuard : IDisposable
    {
        int pushed;
        public static SetPrefixGuard CreateSetPrefixGuard() => new SetPrefixGuard();
        public void PushPrefix(string prefix) { Infolog.Prefixes.Push(prefix ?? ""); pushed++; }
        public void Dispose() { for (; pushed > 0; pushed--) Infolog.Prefixes.Pop(); }
    }

    public static partial class ReflectionCallHelper
    {
        public static void TrackFormInitializationMethodStarted(string method, object formRun) { }
        public static void TrackFormInitializationMethodEnded(string method, object formRun) { }
        public static IDisposable DisposableInitExtDesignETWEvent() => new NoScope();
        sealed class NoScope : IDisposable { public void Dispose() { } }
    }

    /// <summary>Data methods that form extensions add: none are registered here.</summary>
    public static class FormExtensionDataMethodResolver
    {
        public static Action<global::Dynamics.AX.Application.xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(string formName) => formRun => { };
    }

    /// <summary>Chain of command on form data-source methods that the form does not override: none registered here.</summary>
    public static partial class FormNestedElementsCoCSubscriptionsManager
    {
        public static bool HasExtensionMethod(string method, string form, string element) => false;
        public static void InitializeCoCState(object instance, string method, string form, string element) { }
        public static object MakeCoCNextCallOnNonOverridenMethod(string method, object[] arguments) => null;
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>The info log object: its lines as a container, and clear.</summary>
    public class Info : XppObjectBase
    {
        internal static readonly Info Instance = new Info();
        public object[] infologData() => Global.infologData();
        public void clear(int from = 0) { if (from < Infolog.Lines.Count) Infolog.Lines.RemoveRange(from, Infolog.Lines.Count - from); }
    }

    public static partial class Global
    {
        public static Info infolog() => Info.Instance;
    }

    public partial class xArgs
    {
        object objectValue;
        public object @object() => objectValue;
        public object @object(object value) => objectValue = value;
        public string name(string value) => this is Args args ? args.name(value) : value;
    }

    public partial class File
    {
        /// <summary>The user's upload; null when no file was given (the user cancelled).</summary>
        public static FileUploadResultBase GetFileFromUser() => UploadPath == null ? null : GetFileFromUser("");

        /// <summary>Download to the user: written to the download folder under its file name, the path printed.</summary>
        public static void SendFileToUser(Stream stream, string fileName)
        {
            Directory.CreateDirectory(DownloadFolder);
            string path = Path.Combine(DownloadFolder, Path.GetFileName(fileName));
            if (stream.CanSeek) stream.Seek(0, SeekOrigin.Begin);
            using (var target = System.IO.File.Create(path)) stream.CopyTo(target);
            Console.WriteLine("  download " + path);
        }
    }

    public class FormBuildGroupControl : FormBuildControl { }
}
