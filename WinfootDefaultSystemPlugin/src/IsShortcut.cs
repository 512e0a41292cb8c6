/*
 * Presents the IsShortcut setting as a single check box and links it to a strategy chosen when the
 * control loads. Load builds the controller around this control and the strategy, then calls Read.
 * Apply and BackUp both go through that controller, so they need Load to have run. The constructor
 * lists only Vista and 7, 32- and 64-bit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Winfoot_7_SDK;

using WinfootDefaultSystemPlugin.Controls.Strategy;

namespace WinfootDefaultSystemPlugin.Controls
{
    public partial class IsShortcut : UserControl , IControl , ICorrespondenceOS
    {
        /// <summary>
        /// Built in the Load handler, so it is null until the control has loaded.
        /// </summary>
        private IsShortcutController isShortcutController;


        /// <summary>
        /// Set in the constructor to four values; XP is not among them.
        /// </summary>
        public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }

        public IsShortcut()
        {
            InitializeComponent();

            List<OS> lstOS = new List<OS>();
            lstOS.Add(OS.Windows7);
            lstOS.Add(OS.Windows7_64bit);
            lstOS.Add(OS.WindowsVista);
            lstOS.Add(OS.WindowsVista_64bit);

            this.CorrespondenceOSList = lstOS;

        }

        private void groupBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click on the group box opens the UserHelp window for a fixed address.
                UserHelp uh = new UserHelp(new Uri("http://www.google.co.jp/"));
                uh.Show();
            }
        }

        public void SetIsShortcutState(bool b)
        {
            // Checks the box when b is true and clears it when b is false.
            this.checkBox1.Checked = b;
        }

        /// <summary>
        /// Answers whether the IsShortcut value should exist: the opposite of the box.
        /// </summary>
        public bool GetIsShortcutState()
        {
            return !this.checkBox1.Checked;
        }

        #region IControl メンバ

        public void Apply()
        {
            this.isShortcutController.Write();
        }

        public List<WFRegistry> BackUp()
        {
            return this.isShortcutController.BackUp();
        }

        #endregion

        private void IsShortcut_Load(object sender, EventArgs e)
        {

            WFUtillity wfUtil = new WFUtillity();

            // The only candidate is IsShortcutDefaultStrategy; the cast requires the returned
            // instance to implement IIsShortcutStrategy.
            this.isShortcutController = new IsShortcutController(this, (IIsShortcutStrategy)wfUtil.GetCorrespondenceInstance(new List<ICorrespondenceOS>() { new IsShortcutDefaultStrategy() }));


            // Runs after the field is assigned, so the controller exists on first use.
            this.isShortcutController.Read();

        }


    }
}
