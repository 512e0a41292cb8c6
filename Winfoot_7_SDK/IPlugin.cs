using System.Drawing;

namespace Winfoot_7_SDK
{
    /// <summary>
    /// プラグイン。ホストは名前とアイコンでメニューを作り、GetControlのパネルを表示する。
    /// </summary>
    public interface IPlugin
    {
        //メニューテキスト
        string PluginName { get; }

        //アイコン
        Image Icon { get; }

        //バージョン情報を表示する
        void VersionWindow();

        //プラグイン用のパネルを取得する
        IControl GetControl();
    }
}
