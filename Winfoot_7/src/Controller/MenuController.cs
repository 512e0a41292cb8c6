/*
 * Forwards item lists to a Menu control and keeps RootMenu, which ReturnToRoot puts back after a
 * submenu has replaced it.
 */
using System.Collections.Generic;
using Winfoot_7_SDK;
using Winfoot_7.Class;

namespace Winfoot_7.Controller
{
    public class MenuController
    {
        public MenuController(Menu control)
        {
            this.MenuItemControl = control;
        }

        //メニュー本体
        public Menu MenuItemControl { get; set; }

        /// <summary>
        /// Assigned only from outside; ReturnToRoot passes on whatever it holds, null included.
        /// </summary>
        public List<IMenuItem> RootMenu { get; set; }

        //メニューを作る
        public void SetMenuItems(List<IMenuItem> menuItems)
        {
            this.MenuItemControl.SetMenuItems(menuItems);
        }

        //メニューを最初に戻す(中)
        public void ReturnToRoot()
        {
            this.MenuItemControl.SetMenuItems(RootMenu);
        }
    }
}
