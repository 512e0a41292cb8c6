/*
 * A user control with one check box; a setter and getter expose its state, and a controller does
 * the registry work. The constructor lists the operating systems the control supports. The Load
 * handler then picks a strategy through WFUtillity, builds the controller from this control and
 * that strategy, and calls the controller's Read. Apply and BackUp only forward to the controller,
 * so they must not run before Load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Winfoot_7_SDK;

using WinfootDefaultSystemPlugin.Controls.Strategy;

namespace WinfootDefaultSystemPlugin.Controls
{
    public partial class ForceCopyAclwithFile : UserControl , IControl , ICorrespondenceOS
    {
        /// <summary>
        /// Built in the Load handler, so it is null until the control has loaded.
        /// </summary>
        private ForceCopyAclwithFileController forceCopyAclwithFileController;


        public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }

        public ForceCopyAclwithFile()
        {
            InitializeComponent();

            // Four entries, covering the Windows 7 and Vista values in both their 32-bit and
            // 64-bit forms.
            List<OS> lstOS = new List<OS>();
            lstOS.Add(OS.Windows7);
            lstOS.Add(OS.Windows7_64bit);
            lstOS.Add(OS.WindowsVista);
            lstOS.Add(OS.WindowsVista_64bit);

            this.CorrespondenceOSList = lstOS;

        }

        private void groupBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click opens the help window; any other button does nothing.
            if (e.Button == MouseButtons.Right)
            {
                UserHelp uh = new UserHelp(new Uri("http://www.google.co.jp/"));
                uh.Show();
            }
        }

        public void SetForceCopyAclwithFileState(bool b)
        {
            this.checkBox1.Checked = b;
        }

        /// <summary>
        /// Returns 1 when checked and 0 otherwise, an int rather than the bool its setter takes.
        /// </summary>
        public int GetForceCopyAclwithFileState()
        {
            if (this.checkBox1.Checked) return 1;
            else return 0;
        }

        #region IControl メンバ

        public void Apply()
        {
            this.forceCopyAclwithFileController.Write();
        }

        public List<WFRegistry> BackUp()
        {
            return this.forceCopyAclwithFileController.BackUp();
        }

        #endregion

        private void ForceCopyAclwithFile_Load(object sender, EventArgs e)
        {

            WFUtillity wfUtil = new WFUtillity();

            // The returned object is cast, so it must implement IForceCopyAclwithFileStrategy or
            // the cast throws.
            this.forceCopyAclwithFileController = new ForceCopyAclwithFileController(this, (IForceCopyAclwithFileStrategy)wfUtil.GetCorrespondenceInstance(new List<ICorrespondenceOS>() { new ForceCopyAclwithFileDefaultStrategy() }));


            this.forceCopyAclwithFileController.Read();

        }


    }
}
