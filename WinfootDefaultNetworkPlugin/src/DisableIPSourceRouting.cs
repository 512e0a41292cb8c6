/*
 * Shows one integer setting in a text box and hands its storage to a controller. Load picks a
 * strategy from a candidate list, builds the controller with this control and that strategy, then
 * calls Read. Apply and BackUp forward to the controller, so they must run only after Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Winfoot_7_SDK;
using WinfootDefaultNetworkPlugin.Controls.Strategy;

namespace WinfootDefaultNetworkPlugin.Controls
{
	public partial class DisableIPSourceRouting : UserControl, IControl, ICorrespondenceOS
	{
		private DisableIPSourceRoutingController disableIPSourceRoutingController;
		public List<Winfoot_7_SDK.OS> CorrespondenceOSList {get; set;}
		
		public DisableIPSourceRouting()
		{
			InitializeComponent();
			
			//対応OSリスト
			var osList = new List<Winfoot_7_SDK.OS>();
			osList.Add(Winfoot_7_SDK.OS.Winfoot2510);
			osList.Add(Winfoot_7_SDK.OS.Winfoot2511);
			osList.Add(Winfoot_7_SDK.OS.Winfoot2512);
			osList.Add(Winfoot_7_SDK.OS.Winfoot2513);
			
			CorrespondenceOSList = osList;
		}
		
		void groupBox1_MouseClick(object sender, MouseEventArgs e)
		{
			// Only a right click opens the help window, and each such click opens a new one.
			if( e.Button == MouseButtons.Right ){
				UserHelp helpWindow = new UserHelp( new Uri("http://www.google.co.jp/") );
				helpWindow.Show();
			}
		}
		
		/// <summary>
		/// 引数のint値をテキストボックスへ反映する。
		/// </summary>
		/// <param name="i">設定値</param>
		public void SetDisableIPSourceRoutingValue(int i)
		{
			textBox1.Text = i.ToString();
		}
		
		/// <summary>
		/// テキストボックスの値をint値で返す。
		/// </summary>
		/// <returns>設定値</returns>
		public int GetDisableIPSourceRoutingValue()
		{
			// Text that is not a whole number throws FormatException, and a number beyond int
			// range throws OverflowException.
			return Convert.ToInt32(textBox1.Text);
		}
		
		/// <summary>
		/// レジストリ書き込み。
		/// </summary>
		public void Apply()
		{
			disableIPSourceRoutingController.Write();
		}
		
		/// <summary>
		/// バックアップ。
		/// </summary>
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			return disableIPSourceRoutingController.BackUp();
		}
		
		void DisableIPSourceRouting_Load(object sender, EventArgs e)
		{
			var wfUtil = new WFUtillity();
			// The cast throws InvalidCastException if the chosen instance does not implement the
			// strategy interface. Further OS-specific strategies go into this list.
			disableIPSourceRoutingController = new Strategy.DisableIPSourceRoutingController( this, (Strategy.IDisableIPSourceRoutingStrategy)wfUtil.GetCorrespondenceInstance(
				new List<ICorrespondenceOS>
				{
					//ここに対応OSストラテジをずらずらっと書く。
					new Strategy.DisableIPSourceRoutingDefaultStrategy(),
				}));
			disableIPSourceRoutingController.Read();
		}
	}
}
