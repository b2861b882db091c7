// Stand-in for the host's web client parts: its URL, generated menu item URLs, the browser, the
// current request and the CLR interop helpers. Not the host itself.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static class URLUtility
    {
        /// <summary>The host's own URL (a setting of the stand-in).</summary>
        public static string HostUrl = Environment.GetEnvironmentVariable("HOST_URL") ?? "https://erp.localhost/";
        public static string getUrl() => HostUrl;
    }

    /// <summary>The client's browser: remembers where it was sent.</summary>
    public class Browser : XppObjectBase
    {
        public static readonly List<string> Navigated = new();
        public void navigate(string url, bool newWindow, bool showExitWarning) => Navigated.Add(url);
    }

    public static class Error
    {
        public static string missingRecord(string name) => PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "SYS22828"), name);
    }

    public static partial class CLRInterop
    {
        public static System.Exception LastException;
        public static void setCLRException(System.Exception e) => LastException = e;
    }

    public static partial class Global
    {
        public static string classId2Name(int id) => Ids.Name(id);
        public static string currentUserLanguage() => "en-US";
    }
}

namespace Microsoft.Dynamics.AX.Framework.Utilities
{
    public static class UrlHelper
    {
        /// <summary>Builds the host URL that opens a menu item in a company.</summary>
        public class UrlGenerator
        {
            public string HostUrl { get; set; }
            public string Company { get; set; }
            public string MenuItemName { get; set; }
            public string Partition { get; set; }
            public Uri GenerateFullUrl()
            {
                string query = "?cmp=" + Uri.EscapeDataString(Company ?? "") + "&mi=" + Uri.EscapeDataString(MenuItemName ?? "");
                if (!string.IsNullOrEmpty(Partition)) query += "&prt=" + Uri.EscapeDataString(Partition);
                return new Uri(new Uri(HostUrl), "/" + query);
            }
        }
    }
}

namespace Microsoft.Dynamics.Client.ServerForm.Contexts
{
    /// <summary>The current client request; the start sets its URL when the host opens one.</summary>
    public class SessionContext
    {
        public static SessionContext Current { get; set; } = new SessionContext();
        public Uri RequestUrl { get; set; }
    }
}
