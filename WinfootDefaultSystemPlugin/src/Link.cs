/*
 * Shows the binary Explorer value named link as a YES check box, with a LinkController created on
 * Load that reads it into the box and writes the box state back as bytes. Apply and BackUp forward
 * to that controller, so they need Load to have run. A right click on the group box opens a help
 * window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Winfoot_7_SDK;
using WinfootDefaultSystemPlugin.Controls.Strategy;

namespace WinfootDefaultSystemPlugin.Controls
{
	public partial class Link : UserControl, IControl, ICorrespondenceOS
	{
		private LinkController linkController;
		public List<Winfoot_7_SDK.OS> CorrespondenceOSList {get; set;}
		
		public Link()
		{
			InitializeComponent();
			
			//対応OSリスト
			var osList = new List<Winfoot_7_SDK.OS>();
			osList.Add(Winfoot_7_SDK.OS.WINDOWS7_X86);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS7_X64);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS8_X86);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS8_X64);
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

		public void SetLinkState(bool b)
		{
			checkBox1.Checked = b;
		}
		
		public byte[] GetLinkState()
		{
			// Checked gives the four bytes BitConverter makes from 0x1E000000, and unchecked gives
			// four zero bytes. LinkController clears the box only for those zero bytes.
			return (checkBox1.Checked) ? BitConverter.GetBytes(0x1E000000) : BitConverter.GetBytes(0);
		}
		
		public void Apply()
		{
			linkController.Write();
		}
		
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			return linkController.BackUp();
		}
		
		void Link_Load(object sender, EventArgs e)
		{
			var wfUtil = new WFUtillity();
			// The single strategy candidate goes to GetCorrespondenceInstance, and the result is
			// cast to ILinkStrategy.
			linkController = new Strategy.LinkController( this, (Strategy.ILinkStrategy)wfUtil.GetCorrespondenceInstance(
				new List<ICorrespondenceOS>
				{
					//ここに対応OSストラテジをずらずらっと書く。
					new Strategy.LinkDefaultStrategy(),
				}));
			// Reading on Load sets the box from the registry before the user sees it.
			linkController.Read();
		}
	}
}
