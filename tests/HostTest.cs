using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Each test starts a fresh host session: company DAT, empty store, empty info log.</summary>
    public abstract class HostTest
    {
        /// <summary>As the host does when it loads the package: the chain-of-command extensions, once.</summary>
        static HostTest() => Dynamics.AX.Application.ChainOfCommand.ChainOfCommandInitializeClass.InitMethod();

        protected HostTest()
        {
            Session.Reset();
            Session.TenantId = "tenant-test";
            Infolog.Lines.Clear();
            Infolog.Prefixes.Clear();
            Infolog.Last.Clear();
            Infolog.Writer = null;
            Dynamics.AX.Application.Client.ParmValues.Clear();
        }

        protected static string Log => string.Join("\n", Infolog.Lines.Select(l => l.text));
    }
}
