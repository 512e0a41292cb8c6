/*
 * Entry object for the plugin. The constructor sets the display name, takes the icon from project
 * resources and builds one MainPanel, which GetControl returns on every call, so the host always
 * shares a single panel instance.
 */
using Winfoot_7_SDK;
using System.Drawing;

namespace WinfootDefaultNetworkPlugin
{
    public class WinfootDefaultNetworkPlugin : IPlugin
    {
        private readonly IControl PluginControl;

        public WinfootDefaultNetworkPlugin()
        {
            this.Icon = global::WinfootDefaultNetworkPlugin.Properties.Resources.linneighborhood;
            this.PluginName = "WFネットワーク";
            PluginControl = new MainPanel();
        }

        void IPlugin.VersionWindow()
        {
        }
        IControl IPlugin.GetControl()
        {
            return this.PluginControl;
        }
        public string PluginName
        {
            get;
            set;
        }

        public Image Icon
        {
            get;
            set;
        }
    }
}
