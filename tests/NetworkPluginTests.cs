/*
 * Checks that the network plug-in panel shows each TCP/IP and DNS cache value from Before as text,
 * and that Apply writes edited text back as numbers.
 */
using System.Windows.Forms;
using Winfoot_7_SDK;
using Xunit;

namespace Winfoot_7.Tests
{
    public class NetworkPluginTests
    {
        [Fact]
        public void PanelShowsTheRegistryAndApplyWritesItsControls()
        {
            string[] names = { "DisableIPSourceRouting", "EnableDeadGWDetect", "KeepAliveTime", "NoNameReleaseOnDemand", "PerformRouterDiscovery", "QueryIpMatching", "SynAttackProtect" };
            // after[i] goes with names[i], and each differs from its Before value so that the
            // write can be seen.
            int[] after = { 1, 0, 300000, 0, 2, 0, 1 };
            Host.SetBefore();
            using (MainForm form = Host.Open())
            {
                Control panel = Host.OpenPlugin(form, "WFネットワーク");
                for (int i = 0; i < names.Length; i++)
                {
                    Assert.Equal(Host.Before[names[i]].ToString(), Host.Text(panel, names[i]).Text);
                    Host.Text(panel, names[i]).Text = after[i].ToString();
                }
                ((IControl)panel).Apply();
            }
            for (int i = 0; i < names.Length; i++)
            {
                // The expected value is an int, so each setting must be read back as a DWord.
                Assert.Equal(after[i], Host.Get(names[i]));
            }
        }
    }
}
