/*
 * A help window holding one docked web browser, which navigates to the page passed to the
 * constructor.
 */
using System;
using System.Windows.Forms;

namespace Winfoot_7_SDK
{
    /// <summary>
    /// ヘルプ画面。渡されたページを表示する。
    /// </summary>
    public class UserHelp : Form
    {
        public UserHelp(Uri uri)
        {
            WebBrowser webBrowser = new WebBrowser();
            webBrowser.Dock = DockStyle.Fill;
            this.Controls.Add(webBrowser);
            this.Text = "ヘルプ";
            webBrowser.Url = uri;
        }
    }
}
