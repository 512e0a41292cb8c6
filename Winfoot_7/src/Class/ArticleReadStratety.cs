/*
 * Builds a submenu from plugin DLLs. The constructor scans one folder and creates an instance of
 * every public concrete class that implements IPlugin. Each plugin's control is registered with
 * PluginController and wrapped in a menu item whose PluginShowStrategy displays it, and a back
 * item is appended at the end. Pushed only swaps in the prepared list, so loading happens once per
 * instance, at construction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Winfoot_7.Controller;
using Winfoot_7_SDK;
using System.IO;
using Winfoot_7.Properties;

namespace Winfoot_7.Class
{
    //記事読み込み（中）
    public class ArticleReadStratety : IStrategy
    {
        public ArticleReadStratety(ControllerManager controller, string path, Control pluginOwner)
        {
            this.ControllerManager = controller;
            this.Path = path;
            this.PluginOwner = pluginOwner;
            // Runs after the three assignments above because LoadDLL reads ControllerManager, Path
            // and PluginOwner.
            LoadDLL();
        }

        //プラグインのオーナー
        public Control PluginOwner { get; set; }

        //コントローラーマネージャー
        public ControllerManager ControllerManager { get; set; }

        //フォルダのパス
        public string Path { get; set; }

        //記事のメニューリスト
        public List<IMenuItem> MenuList { get; set; }

        //DLLを読み込む
        private void LoadDLL()
        {
            //メニューがヌルだったら
            if (MenuList == null)
            {
                List<IMenuItem> menuList = new List<IMenuItem>();
                //リフレクションの準備
                string interfaceName = typeof(IPlugin).FullName;
                // Only the top level of the folder is searched; if the folder is missing, GetFiles
                // throws, and nothing here catches it, so the exception leaves the constructor.
                string[] filePathList = Directory.GetFiles(Path, "*.dll");
                //実装しているか調べる
                foreach (string filePath in filePathList)
                {
                    try
                    {
                        //アセンブリを取得する
                        Assembly tmpDLLAsm = Assembly.LoadFrom(filePath);
                        //型名を取得する
                        foreach (Type tmpType in tmpDLLAsm.GetTypes())
                        {
                            // Interfaces, abstract types and non-public types are skipped because
                            // CreateInstance needs a public concrete class; GetInterface matches
                            // by the interface's full name.
                            if (tmpType.IsClass && tmpType.IsPublic && !tmpType.IsAbstract && tmpType.GetInterface(interfaceName) != null)
                            {
                                IPlugin plug = (IPlugin)tmpDLLAsm.CreateInstance(tmpType.FullName);

                                //まずはプラグインを登録
                                ControllerManager.PluginController.ControlList.Add((Control)plug.GetControl());

                                //メニューを作る
                                menuList.Add(new WinfootMenuItem(plug.Icon, plug.PluginName, new PluginShowStrategy(this.PluginOwner, (Control)plug.GetControl())));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A failing DLL is reported and the loop moves on, so one bad file does
                        // not stop the remaining files from loading.
                        MessageBox.Show(filePath + " : " + e.ToString());
                    }
                }
                //最終的に戻るためのメニューを追加する
                menuList.Add(new WinfootMenuItem(Resources.restart, "戻る", new ReturnToRootStrategy(ControllerManager)));

                //読み込み終わり
                MenuList = menuList;
            }
        }

        //押下時処理
        public void Pushed()
        {
            ControllerManager.MenuController.SetMenuItems(MenuList);
        }
    }
}
