/*
 * The main window creates the controller manager, connects menu1 and panel1 to it, and installs
 * three root menu items, each of which hands its button press to a strategy. The article strategy
 * loads plug-ins into panel1 from a Plugin folder beside the executable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Winfoot_7.Class;
using Winfoot_7.Controller;

namespace Winfoot_7
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();

            //コントローラーの準備
            ControllerManager = new ControllerManager();
            ControllerManager.MenuController = new MenuController(menu1);
            ControllerManager.PluginController = new PluginController(panel1);

            //ルートメニュー
            ControllerManager.MenuController.RootMenu = new List<IMenuItem>
            {
                new WinfootMenuItem(null, "記事", new ArticleReadStratety(ControllerManager, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugin"), panel1)),
                new WinfootMenuItem(null, "適用", new ApplyStrategy(ControllerManager)),
                new WinfootMenuItem(null, "復元", new RestorationStrategy()),
            };
            // Puts the root items on the menu. HostTests expects 記事, 適用 and 復元 right after the
            // form opens.
            ControllerManager.MenuController.ReturnToRoot();
        }

        //コントローラーマネージャー
        public ControllerManager ControllerManager { get; set; }

        void MainForm_Shown(object sender, EventArgs e)
        {
            // プラグインのパネルは表示された時にLoadでレジストリを読むので、フォームの表示後に隠す。
            ControllerManager.PluginController.Hide();
        }
    }
}
