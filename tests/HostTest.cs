using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;
using Ibanity.Apis.Client;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Each test starts a fresh host session: company DAT, empty store, empty info log, and an
    /// empty bank mailbox folder that the test's connection can point at.</summary>
    public abstract class HostTest : IDisposable
    {
        /// <summary>As the host does when it loads the package: the chain-of-command extensions, once.</summary>
        static HostTest() => Dynamics.AX.Application.ChainOfCommand.ChainOfCommandInitializeClass.InitMethod();

        protected readonly string Mailbox = Directory.CreateTempSubdirectory("mailbox").FullName;

        protected HostTest()
        {
            Session.Reset();
            Session.TenantId = "tenant-test";
            Infolog.Lines.Clear();
            Infolog.Prefixes.Clear();
            Infolog.Last.Clear();
            Infolog.Writer = null;
            Client.ParmValues.Clear();
            Directory.CreateDirectory(Path.Combine(Mailbox, "account-reports"));
        }

        public virtual void Dispose() => Directory.Delete(Mailbox, true);

        protected static string Log => string.Join("\n", Infolog.Lines.Select(l => l.text));

        /// <summary>Field=Value pairs, several to an argument separated by spaces, as on a start line.</summary>
        protected static IEnumerable<KeyValuePair<string, string>> Fields(params string[] fields)
            => fields.SelectMany(f => f.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                .Select(f => new KeyValuePair<string, string>(f.Substring(0, f.IndexOf('=')), f.Substring(f.IndexOf('=') + 1)));

        /// <summary>A record saved as a form saves it.</summary>
        protected static Common Insert(string table, params string[] fields) => Client.Insert(table, Fields(fields));

        /// <summary>The company's Isabel connection on the mailbox folder, as a user sets it up.</summary>
        protected WELROTECConnection SetUpConnection()
        {
            Insert("KeyVaultCertificateTable", "Name=isabel-secret SecretValue=s3cr3t");
            var connection = (WELROTECConnection)Insert("WELROTECConnection", "ConnectionId=ISABEL ConnectorType=IbanityIsabel ClientId=client-1",
                "ApiUrl=" + Mailbox, "UserLinkingUrl=" + Path.Combine(Mailbox, "authorize"), "UserLinkingScope=ais KeyVaultDataAreaId=DAT ClientSecretKeyVaultName=isabel-secret");
            Insert("CompanyInfo", "WELROTECConnectionId=ISABEL");
            return connection;
        }

        /// <summary>User linking: the authorize URL the host's browser is sent to.</summary>
        protected static string LinkUser(Common connection)
        {
            var args = new Args("WELROTECUserLinking");
            args.record(connection);
            Client.Run("WELROTECUserLinking", args);
            return Browser.Navigated.Last();
        }

        /// <summary>The bank redirects to the host: form WELROTECConnection opens with ?code=.</summary>
        protected static void Redirect(string url)
        {
            Microsoft.Dynamics.Client.ServerForm.Contexts.SessionContext.Current.RequestUrl = new Uri(url);
            Assert.NotNull(Client.OpenForm("WELROTECConnection", new Args("WELROTECConnection")));
        }

        /// <summary>A connection linked by the user's consent at the bank (refresh token stored).</summary>
        protected void Connect() => Redirect(Bank.Consent(LinkUser(SetUpConnection())));

        /// <summary>A method of the package's own (private ones too), its exception rethrown as it is.</summary>
        protected static object Call(object target, string method, params object[] args)
        {
            try { return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }
    }
}
