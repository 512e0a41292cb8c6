/*
 * Shows one plugin control filling its parent and puts it above its siblings, so it covers any
 * plugin shown before.
 */
using System.Windows.Forms;

namespace Winfoot_7.Class
{
    public class PluginShowStrategy : IStrategy
    {
        public PluginShowStrategy(Control pluginOwner, Control control)
        {
            PluginOwner = pluginOwner;
            Control = control;
        }

        //プラグインのオーナー
        public Control PluginOwner { get; set; }

        //プラグイン
        public Control Control { get; set; }

        public void Pushed()
        {
            //プラグインを表示させる
            Control.Dock = DockStyle.Fill;
            Control.Visible = true;
            // Changes z-order so that this Fill-docked control is drawn over the others.
            Control.BringToFront();
        }
    }
}
