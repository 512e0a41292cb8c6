/*
 * Hosts one checkbox whose checked state is loaded from and saved back to the system through a
 * MinAnimateController. The constructor records the supported OS versions, Windows 7 and Vista in
 * 32- and 64-bit form. The Load handler builds the controller around a strategy chosen by
 * WFUtillity and at once reads the current setting into the checkbox. Apply and BackUp only
 * forward to that controller, so they depend on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Winfoot_7_SDK;

using WinfootDefaultSystemPlugin.Controls.Strategy;


namespace WinfootDefaultSystemPlugin.Controls
{
    public partial class MinAnimate : UserControl , IControl , ICorrespondenceOS
    {
        /// <summary>
        /// Assigned only in MinAnimate_Load and null until then.
        /// </summary>
        private MinAnimateController minAnimateController;


        public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }


        public MinAnimate()
		{
			
            InitializeComponent();
			
			List<OS> lstOS = new List<OS>();
            lstOS.Add(OS.Windows7);
            lstOS.Add(OS.Windows7_64bit);
            lstOS.Add(OS.WindowsVista);
            lstOS.Add(OS.WindowsVista_64bit);

            this.CorrespondenceOSList = lstOS;
            
        }


        /// <summary>
        /// Only a right-click on the group box itself opens the UserHelp window; other buttons do
        /// nothing.
        /// </summary>
        private void groupBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UserHelp uh = new UserHelp(new Uri("http://www.google.co.jp/"));
                uh.Show();
            }
        }
        
        #region IMinAnimate メンバ


        public void SetMinAnimateState(bool b)
        {
            this.checkBox1.Checked = b;
        }

        /// <summary>
        /// Checked maps to 1 and unchecked to 0.
        /// </summary>
        public int GetMinAnimateState()
        {
            if (this.checkBox1.Checked) return 1;
            else return 0;
        }

        #endregion

        #region IControl メンバ

        public void Apply()
        {
            this.minAnimateController.Write();
        }

        public List<WFRegistry> BackUp()
        {
            return this.minAnimateController.BackUp();
        }

        #endregion

        private void MinAnimate_Load(object sender, EventArgs e)
        {

            WFUtillity wfUtil = new WFUtillity();

            // The candidate list holds a single default strategy, and whatever instance comes back
            // is cast to IMinAnimateStrategy, so it must implement that interface.
            this.minAnimateController = new MinAnimateController(this, (IMinAnimateStrategy)wfUtil.GetCorrespondenceInstance(new List<ICorrespondenceOS>() { new MinAnimateDefaultStrategy() }));


            this.minAnimateController.Read();


        }



    }
}
