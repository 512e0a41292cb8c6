/*
 * Shows the logon NumLock setting as a YES check box and routes all registry access through an
 * InitialKeyboardIndicatorsController created in the Load handler. On Load the controller reads
 * the stored value and sets the box. Apply asks it to write the box state back, and BackUp asks it
 * for the current registry entries, so both rely on Load having run. A right click on the group
 * box opens a help window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Winfoot_7_SDK;
using WinfootDefaultSystemPlugin.Controls.Strategy;

namespace WinfootDefaultSystemPlugin.Controls
{
	public partial class InitialKeyboardIndicators : UserControl, IControl, ICorrespondenceOS
	{
		private InitialKeyboardIndicatorsController initialKeyboardIndicatorsController;
		public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }
		
		public InitialKeyboardIndicators()
		{
			InitializeComponent();
			
			//対応OSリスト
			var osList = new List<Winfoot_7_SDK.OS>();
			osList.Add(Winfoot_7_SDK.OS.WINDOWS7_X86);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS7_X64);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS8_X86);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS8_X64);
			// Unlike the encryption and taskbar controls, this list also names the two server OS
			// values.
			osList.Add(Winfoot_7_SDK.OS.WINDOWS2008r2);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS2012);
			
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
		public void SetInitialKeyboardIndicatorsState(bool b)
		{
			checkBox1.Checked = b;
		}
		
		/// <summary>
		/// チェック状態をint値で返す。
		/// </summary>
		/// <returns>チェック値</returns>
		public int GetInitialKeyboardIndicatorsState()
		{
			// Checked yields 2, the bit the controller tests when reading, and unchecked yields 0.
			// Because the whole value is replaced on write, a stored 2147483650 becomes 2 or 0.
			return (checkBox1.Checked) ? 2 : 0;
		}
		
		/// <summary>
		/// レジストリ書き込み。
		/// </summary>
		public void Apply()
		{
			initialKeyboardIndicatorsController.Write();
		}
		
		/// <summary>
		/// バックアップ。
		/// </summary>
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			return initialKeyboardIndicatorsController.BackUp();
		}
		
		void InitialKeyboardIndicators_Load(object sender, EventArgs e)
		{
			var wfUtil = new WFUtillity();
			// The single strategy candidate goes to GetCorrespondenceInstance, and the result is
			// cast to IInitialKeyboardIndicatorsStrategy.
			initialKeyboardIndicatorsController = new Strategy.InitialKeyboardIndicatorsController( this, (Strategy.IInitialKeyboardIndicatorsStrategy)wfUtil.GetCorrespondenceInstance(
				new List<ICorrespondenceOS>
				{
					//ここに対応OSストラテジをずらずらっと書く。
					new Strategy.InitialKeyboardIndicatorsDefaultStrategy(),
				}));
			// Reading on Load sets the box from the registry before the user sees it.
			initialKeyboardIndicatorsController.Read();
		}
	}
}
