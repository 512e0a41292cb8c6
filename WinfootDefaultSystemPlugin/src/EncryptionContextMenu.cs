/*
 * Shows one on/off registry setting as a YES check box in a docked group box and leaves all
 * registry work to an EncryptionContextMenuController built in the Load handler. The controller
 * fills the box through SetEncryptionContextMenuState and reads it back as 1 or 0 through
 * GetEncryptionContextMenuState. Apply and BackUp only forward to the controller, so both need
 * Load to have run first. A right click on the group box opens a help window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Winfoot_7_SDK;
using WinfootDefaultSystemPlugin.Controls.Strategy;

namespace WinfootDefaultSystemPlugin.Controls
{
	public partial class EncryptionContextMenu : UserControl, IControl, ICorrespondenceOS
	{
		private EncryptionContextMenuController encryptionContextMenuController;
		public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }
		
		public EncryptionContextMenu()
		{
			InitializeComponent();
			
			//対応OSリスト
			var osList = new List<Winfoot_7_SDK.OS>();
			osList.Add(Winfoot_7_SDK.OS.WINDOWS7_X86);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS7_X64);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS8_X86);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS8_X64);
			
			CorrespondenceOSList = osList;
		}

		void groupBox1_MouseClick(object sender, MouseEventArgs e)
		{
			if( e.Button == MouseButtons.Right ){
				UserHelp helpWindow = new UserHelp( new Uri("http://www.google.co.jp/") );
				helpWindow.Show();
			}
		}
		
		/// <summary>
		/// 引数のbool値をチェックボックスのチェック状態へ反映する。
		/// </summary>
		/// <param name="b">チェック値</param>
		public void SetEncryptionContextMenuState(bool b)
		{
			checkBox1.Checked = b;
		}
		
		/// <summary>
		/// チェック状態をint値で返す。
		/// </summary>
		/// <returns>チェック値</returns>
		public int GetEncryptionContextMenuState()
		{
			// Checked maps to 1 and unchecked to 0, the int the strategy stores as a DWORD.
			return (checkBox1.Checked) ? 1 : 0;
		}
		
		/// <summary>
		/// レジストリ書き込み。
		/// </summary>
		public void Apply()
		{
			encryptionContextMenuController.Write();
		}
		
		/// <summary>
		/// バックアップ。
		/// </summary>
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			return encryptionContextMenuController.BackUp();
		}
		
		void EncryptionContextMenu_Load(object sender, EventArgs e)
		{
			var wfUtil = new WFUtillity();
			// The single strategy candidate goes to GetCorrespondenceInstance, and whatever it
			// returns is cast to IEncryptionContextMenuStrategy.
			encryptionContextMenuController = new Strategy.EncryptionContextMenuController( this, (Strategy.IEncryptionContextMenuStrategy)wfUtil.GetCorrespondenceInstance(
				new List<ICorrespondenceOS>
				{
					//ここに対応OSストラテジをずらずらっと書く。
					new Strategy.EncryptionContextMenuDefaultStrategy(),
				}));
			// Reading right after the controller is built fills the check box from the registry
			// before the user can change it.
			encryptionContextMenuController.Read();
		}
	}
}
