// Test helper: runs host example commands on a fresh store and reads back what the module asked for.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Reservoir.Tests
{
    using System.Linq;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Rules;
    using Xunit;

    

    public abstract class HostScript
    {
        protected readonly ReservoirHost.Host Host = new ReservoirHost.Host();

        protected HostScript() { DataStore.Clear(); }

        /// <summary>Runs the lines and returns what the last one printed.</summary>
        protected string Run(params string[] lines)
        {
            string output = string.Empty;
            foreach (string line in lines)
            {
                output = Host.Execute(line);
                Assert.DoesNotContain("error:", output);
            }
            return output;
        }

        protected AppletRequest[] Requests(string kind)
        {
            return Host.Applet.Requests.Where(r => r.Kind == kind).ToArray();
        }

        protected int Count(string moniker) { return DataStore.List(moniker).Count; }
    }
}
