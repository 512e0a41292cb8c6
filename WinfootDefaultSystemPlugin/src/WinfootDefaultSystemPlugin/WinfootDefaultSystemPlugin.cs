/*
 * Exposes the plugin to the SDK host. The constructor sets a name and an icon and builds one
 * MainPanel, and GetControl returns that same panel on every call.
 */
using System.Windows.Forms;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin
{
	public class WinfootDefaultSystemPlugin : Winfoot_7_SDK.IPlugin
	{
		#region フィールド
		/// <summary>
		/// Being readonly, the panel is created once per plugin object.
		/// </summary>
		private readonly Winfoot_7_SDK.IControl PluginControl;
		#endregion フィールド
		
		#region プロパティ
		public string PluginName { get; set; }
		public System.Drawing.Image Icon { get; set; }
		#endregion プロパティ
		
		#region コンストラクタ
		public WinfootDefaultSystemPlugin()
		{
			Icon = Properties.Resources.display;
			PluginName = "WFシステム";
			PluginControl = new Controls.MainPanel();
		}
		#endregion コンストラクタ
		
		#region メソッド
		/// <summary>
		/// プラグインのバージョン情報を表示するメソッド。
		/// </summary>
		void IPlugin.VersionWindow()
		{
		}
		
		/// <summary>
		/// プラグイン用のパネルを取得するメソッド。
		/// </summary>
		Winfoot_7_SDK.IControl IPlugin.GetControl()
		{
			return PluginControl;
		}
		#endregion メソッド
	}
}
