/*
 * Edits a foreground lock timeout in milliseconds as a whole number in a text box, linked to a
 * strategy chosen on load. The Load handler builds the controller from this control and the
 * strategy, then calls Read. Apply writes through that controller and BackUp returns its entries,
 * so neither works before Load. The constructor declares the systems covered through the OS list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Winfoot_7_SDK;

using WinfootDefaultSystemPlugin.Controls.Strategy;

namespace WinfootDefaultSystemPlugin.Controls
{
    public partial class ForegroundLockTimeout : UserControl , IControl , ICorrespondenceOS
    {
        /// <summary>
        /// Built in the Load handler, so it is null until the control has loaded.
        /// </summary>
        private ForegroundLockTimeoutController foregroundLockTimeoutController;


        /// <summary>
        /// Filled in the constructor with the XP, Vista and 7 values, 32- and 64-bit alike.
        /// </summary>
        public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }

        public ForegroundLockTimeout()
        {
            InitializeComponent();

            List<OS> lstOS = new List<OS>();
            lstOS.Add(OS.Windows7);
            lstOS.Add(OS.Windows7_64bit);
            lstOS.Add(OS.WindowsVista);
            lstOS.Add(OS.WindowsVista_64bit);
            lstOS.Add(OS.WindowsXP);
            lstOS.Add(OS.WindowsXP_64bit);

            this.CorrespondenceOSList = lstOS;

        }

        private void groupBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click on the group box shows the UserHelp window for a fixed address;
                // left and middle clicks are ignored.
                UserHelp uh = new UserHelp(new Uri("http://www.google.co.jp/"));
                uh.Show();
            }
        }

        public void SetForegroundLockTimeoutValue(int i)
        {
            // Puts the millisecond count in the box as decimal text, so 200000 shows as "200000".
            this.textBox1.Text = i.ToString();
        }

        /// <summary>
        /// Empty or non-numeric text throws FormatException, so Apply fails on such input.
        /// </summary>
        public int GetForegroundLockTimeoutValue()
        {
            return Convert.ToInt32(this.textBox1.Text);
        }

        #region IControl メンバ

        public void Apply()
        {
            this.foregroundLockTimeoutController.Write();
        }

        public List<WFRegistry> BackUp()
        {
            return this.foregroundLockTimeoutController.BackUp();
        }

        #endregion

        private void ForegroundLockTimeout_Load(object sender, EventArgs e)
        {

            WFUtillity wfUtil = new WFUtillity();

            // Only ForegroundLockTimeoutDefaultStrategy is offered, and the cast means the
            // returned instance has to implement IForegroundLockTimeoutStrategy.
            this.foregroundLockTimeoutController = new ForegroundLockTimeoutController(this, (IForegroundLockTimeoutStrategy)wfUtil.GetCorrespondenceInstance(new List<ICorrespondenceOS>() { new ForegroundLockTimeoutDefaultStrategy() }));


            // Called once the field is set, so the controller is ready before anything uses it.
            this.foregroundLockTimeoutController.Read();

        }


    }
}
