/*
 * Edits one integer timeout through a text box and leaves the registry work to a
 * HungAppTimeoutController. The Load handler builds that controller from a chosen strategy and
 * then reads the current value. Apply writes through the controller and BackUp snapshots through
 * it, so both depend on the Load handler running first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Winfoot_7_SDK;
using WinfootDefaultSystemPlugin.Controls.Strategy;

namespace WinfootDefaultSystemPlugin.Controls
{
	public partial class HungAppTimeout : UserControl, IControl, ICorrespondenceOS
	{
		/// <summary>
		/// Remains null until HungAppTimeout_Load assigns it.
		/// </summary>
		private HungAppTimeoutController hungAppTimeoutController;
		public List<Winfoot_7_SDK.OS> CorrespondenceOSList {get; set;}
		
		public HungAppTimeout()
		{
			InitializeComponent();
			
			//対応OSリスト
			var osList = new List<Winfoot_7_SDK.OS>();
			// These are x86 and x64 values of two OS versions, four entries in total.
			osList.Add(Winfoot_7_SDK.OS.WINDOWS7_X86);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS7_X64);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS8_X86);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS8_X64);
			
			CorrespondenceOSList = osList;
		}
		
		void groupBox1_MouseClick(object sender, MouseEventArgs e)
		{
			// Any button other than the right one is ignored.
			if( e.Button == MouseButtons.Right ){
				UserHelp helpWindow = new UserHelp( new Uri("http://www.google.co.jp/") );
				helpWindow.Show();
			}
		}
		
		/// <summary>
		/// 引数のint値をテキストボックスへ反映する。
		/// </summary>
		/// <param name="i">設定値</param>
		public void SetHungAppTimeoutState(int i)
		{
			// For example, 5000 becomes "5000".
			textBox1.Text = i.ToString();
		}
		
		/// <summary>
		/// テキストボックスの値をint値で返す。
		/// </summary>
		/// <returns>設定値</returns>
		public int GetHungAppTimeoutState()
		{
			// Empty or non-numeric text throws FormatException, and a number past int range throws
			// OverflowException, so Apply fails on such input.
			return Convert.ToInt32(textBox1.Text);
		}
		
		/// <summary>
		/// レジストリ書き込み。
		/// </summary>
		public void Apply()
		{
			hungAppTimeoutController.Write();
		}
		
		/// <summary>
		/// バックアップ。
		/// </summary>
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			return hungAppTimeoutController.BackUp();
		}
		
		void HungAppTimeout_Load(object sender, EventArgs e)
		{
			var wfUtil = new WFUtillity();
			// The single listed strategy is the only candidate, and the returned object must
			// implement IHungAppTimeoutStrategy or the cast throws.
			hungAppTimeoutController = new Strategy.HungAppTimeoutController( this, (Strategy.IHungAppTimeoutStrategy)wfUtil.GetCorrespondenceInstance(
				new List<ICorrespondenceOS>
				{
					//ここに対応OSストラテジをずらずらっと書く。
					new Strategy.HungAppTimeoutDefaultStrategy(),
				}));
			hungAppTimeoutController.Read();
		}
	}
}
