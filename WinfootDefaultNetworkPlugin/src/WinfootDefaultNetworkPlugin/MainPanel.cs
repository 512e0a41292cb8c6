/*
 * Hosts the setting controls in a scrolling flow panel and passes Apply and BackUp on to each of
 * them, in panel order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Winfoot_7_SDK;
using WinfootDefaultNetworkPlugin.Controls;

namespace WinfootDefaultNetworkPlugin
{
	/// <summary>
	/// プラグイン用のパネル。設定コントロールを並べる。
	/// </summary>
	public partial class MainPanel : UserControl, IControl
	{
		public MainPanel()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// レジストリ書き込み。
		/// </summary>
		public void Apply()
		{
			// Every child is cast to IControl, so any child that lacks it makes this loop throw.
			foreach (IControl control in flowLayoutPanel1.Controls)
			{
				control.Apply();
			}
		}
		
		/// <summary>
		/// バックアップ。
		/// </summary>
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			var l = new List<Winfoot_7_SDK.WFRegistry>();
			foreach (IControl control in flowLayoutPanel1.Controls)
			{
				l.AddRange(control.BackUp());
			}
			return l;
		}
	}
}
