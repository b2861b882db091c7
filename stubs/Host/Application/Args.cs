// Stand-in for the host's Args, file upload and environment classes. Not the host itself.
using System;
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class xArgs : XppObjectBase { }

    public partial class Args : xArgs
    {
        object callerObject; Common recordValue; string parmValue = ""; object parmObjectValue; int parmEnumValue; string nameValue = "";
        public Args() { }
        public Args(string name) { nameValue = name ?? ""; }
        public object caller() => callerObject;
        public object caller(object value) => callerObject = value;
        public Common record() => recordValue;
        public Common record(Common value) => recordValue = value;
        public string parm() => parmValue;
        public string parm(string value) => parmValue = value ?? "";
        public object parmObject() => parmObjectValue;
        public object parmObject(object value) => parmObjectValue = value;
        public int parmEnum() => parmEnumValue;
        public int parmEnum(int value) => parmEnumValue = value;
        public string name() => nameValue;
        public new string name(string value) => nameValue = value ?? "";
        public int dataset() => recordValue?.__tablehandle() ?? 0;
    }

    public class FileUploadResultBase : XppObjectBase
    {
        protected readonly string path;
        public FileUploadResultBase(string path) { this.path = path; }
        public bool getUploadStatus() => path != null && System.IO.File.Exists(path);
        public string getFileName() => path == null ? "" : Path.GetFileName(path);
        public Stream openResult() => new MemoryStream(System.IO.File.ReadAllBytes(path));
    }

    public class FileUploadTemporaryStorageResult : FileUploadResultBase
    {
        public FileUploadTemporaryStorageResult(string path) : base(path) { }
        public string getFileId() => getFileName();
        public string getDownloadUrl() => path == null ? "" : new Uri(Path.GetFullPath(path)).AbsoluteUri;
    }

    /// <summary>The host's File class: the user's upload is the file given to the start's run line.</summary>
    public partial class File : XppObjectBase
    {
        public static string UploadPath;
        public static string DownloadFolder = Path.Combine(Path.GetTempPath(), "host-downloads");
        /// <summary>
        /// The host's GetFileFromUser opens an upload dialog for the user. This stub shows none: it
        /// returns the path last put in UploadPath and then clears it, so a second call without a
        /// new path gets an empty result.
        /// </summary>
        public static FileUploadResultBase GetFileFromUser(string strategy)
        {
            string path = UploadPath; UploadPath = null;
            return new FileUploadTemporaryStorageResult(path);
        }
    }
}

namespace Microsoft.Dynamics.ApplicationPlatform.Environment
{
    public class AadSettings { public string TenantDomainGUID => Microsoft.Dynamics.Ax.Xpp.Session.TenantId; }
    public class ApplicationEnvironment { public AadSettings Aad { get; } = new AadSettings(); }
    public static class EnvironmentFactory
    {
        public static ApplicationEnvironment GetApplicationEnvironment() => new ApplicationEnvironment();
    }
}
