/*
 * Wraps the Controls collection of the plug-in display area and applies Hide, Apply and BackUp to
 * every control in it, in collection order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Winfoot_7_SDK;

namespace Winfoot_7.Controller
{
    //プラグイン操作
    public class PluginController
    {
        /// <summary>
        /// ControlListはプラグイン表示領域のControlsなので、追加するとそこに置かれる。
        /// </summary>
        public PluginController(Control pluginOwner)
        {
            this.ControlList = pluginOwner.Controls;
        }

        //プラグインのコントロール
        public Control.ControlCollection ControlList { get; set; }

        //プラグインを非表示にする
        public void Hide()
        {
            foreach (Control control in ControlList)
            {
                control.Visible = false;
            }
        }

        //プラグインのレジストリ書き込み
        public void Apply()
        {
            // The foreach casts each control to IControl, so any control in the area that does not
            // implement it throws InvalidCastException.
            foreach (IControl control in ControlList)
            {
                control.Apply();
            }
        }

        //プラグインのバックアップ
        public List<WFRegistry> BackUp()
        {
            // Backups are joined in control order, and an empty area gives an empty list.
            List<WFRegistry> wfRegistryList = new List<WFRegistry>();
            foreach (IControl control in ControlList)
            {
                wfRegistryList.AddRange(control.BackUp());
            }
            return wfRegistryList;
        }
    }
}
