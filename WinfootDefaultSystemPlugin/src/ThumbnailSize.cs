/*
 * Hosts a text box showing a number in pixels, which is loaded from and saved back to the system
 * through a ThumbnailSizeController. The constructor records Windows 7 and Vista, 32- and 64-bit,
 * as the supported systems. The Load handler builds the controller around a strategy chosen by
 * WFUtillity and reads the current value into the box. Apply and BackUp only forward to that
 * controller, so Load must run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Winfoot_7_SDK;

using WinfootDefaultSystemPlugin.Controls.Strategy;

namespace WinfootDefaultSystemPlugin.Controls
{
    public partial class ThumbnailSize : UserControl , IControl , ICorrespondenceOS
    {
        /// <summary>
        /// Assigned only in ThumbnailSize_Load and null before it.
        /// </summary>
        private ThumbnailSizeController thumbnailSizeController;


        public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }

        public ThumbnailSize()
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
        /// A right-click on the group box itself opens the UserHelp window; other buttons are
        /// ignored.
        /// </summary>
        private void groupBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                UserHelp uh = new UserHelp(new Uri("http://www.google.co.jp/"));
                uh.Show();
            }
        }



        public void SetThumbnailSizeValue(int i)
        {
            // The number is shown as plain decimal digits, for example 96 becomes "96".
            this.textBox1.Text = i.ToString(); 
        }

        public int GetThumbnailSizeValue()
        {
            // The box must hold a whole number within Int32 range, or Convert.ToInt32 throws.
            // Empty text gives FormatException.
            return Convert.ToInt32(this.textBox1.Text);
        }

        #region IControl メンバ

        public void Apply()
        {
            this.thumbnailSizeController.Write();
        }

        public List<WFRegistry> BackUp()
        {
            return this.thumbnailSizeController.BackUp();
        }

        #endregion

        private void ThumbnailSize_Load(object sender, EventArgs e)
        {

            WFUtillity wfUtil = new WFUtillity();

            // The candidate list holds one default strategy, and the returned instance is cast to
            // IThumbnailSizeStrategy.
            this.thumbnailSizeController = new ThumbnailSizeController(this, (IThumbnailSizeStrategy)wfUtil.GetCorrespondenceInstance(new List<ICorrespondenceOS>() { new ThumbnailSizeDefaultStrategy() }));


            this.thumbnailSizeController.Read();

        }


    }
}
