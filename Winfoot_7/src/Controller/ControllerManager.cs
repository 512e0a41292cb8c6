namespace Winfoot_7.Controller
{
    //コントローラーの仲介
    public class ControllerManager
    {
        //メニュー操作
        public MenuController MenuController { get; set; }

        //プラグイン操作
        public PluginController PluginController { get; set; }
    }
}
