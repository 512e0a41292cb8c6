/*
 * A vertical, scrolling strip of buttons. SetMenuItems replaces every button with one 100x60
 * button per item, with the image above the text, and each button calls its item's Pushed when
 * clicked.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Winfoot_7.Class;

namespace Winfoot_7
{
    //ボタンメニュー
    public class Menu : FlowLayoutPanel
    {
        public Menu()
        {
            this.FlowDirection = FlowDirection.TopDown;
            this.WrapContents = false;
            this.AutoScroll = true;
        }

        //メニューを差し替える
        public void SetMenuItems(List<IMenuItem> menuItems)
        {
            // Clearing first leaves only the new list on screen. The old buttons are removed, not
            // disposed.
            this.Controls.Clear();
            foreach (IMenuItem item in menuItems)
            {
                Button button = new Button();
                button.Image = item.Image;
                button.Text = item.Text;
                button.TextImageRelation = TextImageRelation.ImageAboveText;
                button.Size = new Size(100, 60);
                //押下時処理
                button.Click += delegate { item.Pushed(); };
                this.Controls.Add(button);
            }
        }
    }
}
