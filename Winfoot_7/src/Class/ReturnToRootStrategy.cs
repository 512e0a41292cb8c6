/*
 * Menu action that hides the plugin area first and then restores the root list kept by
 * MenuController; ArticleReadStratety appends it as the last item of its plugin menu.
 */
using Winfoot_7.Controller;
using Winfoot_7.Class;

namespace Winfoot_7.Class
{
    //メニューを最初に戻す(下)
    public class ReturnToRootStrategy : IStrategy
    {
        public ReturnToRootStrategy(ControllerManager controller)
        {
            this.ControllerManager = controller;
        }

        public ControllerManager ControllerManager { get; set; }

        public void Pushed()
        {
            //プラグインを非表示にする
            ControllerManager.PluginController.Hide();
            ControllerManager.MenuController.ReturnToRoot();
        }
    }
}
