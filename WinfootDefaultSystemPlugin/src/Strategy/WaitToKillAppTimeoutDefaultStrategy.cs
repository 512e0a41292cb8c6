using System.Collections.Generic;
using Microsoft.Win32;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    /// <summary>
    /// Reads and writes WaitToKillAppTimeout under HKEY_CURRENT_USER\Control Panel\Desktop, and
    /// declares support for Vista and 7 only.
    /// </summary>
    public class WaitToKillAppTimeoutDefaultStrategy : ICorrespondenceOS, IWaitToKillAppTimeoutStrategy
    {

        private string RegName = @"WaitToKillAppTimeout";

        #region ICorrespondenceOS メンバ

        public List<OS> CorrespondenceOSList { get; set; }

        #endregion

        public WaitToKillAppTimeoutDefaultStrategy()
        {
            List<OS> lstOS = new List<OS>();
            lstOS.Add(OS.Windows7);
            lstOS.Add(OS.Windows7_64bit);
            lstOS.Add(OS.WindowsVista);
            lstOS.Add(OS.WindowsVista_64bit);

            this.CorrespondenceOSList = lstOS;
            
        } 



        #region IWaitToKillAppTimeoutStrategy メンバ

        /// <summary>
        /// CreateSubKey opens the key writable, creating it if missing; the number is stored as a
        /// REG_SZ, the type Windows reads this setting in.
        /// </summary>
        public void Write(int i)
        {
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop"); 
            rk.SetValue(RegName, i.ToString(), RegistryValueKind.String);
            rk.Close();
        }

        public WFRegistry Read()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop"); 
            // Handed back as text, as the REG_SZ it is restored as: an absent value reads as
            // "20000", and a number stored as a DWORD as its digits.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_CURRENT_USER\Control Panel\Desktop", RegName, rk.GetValue(RegName, 20000).ToString(), RegistryValueKind.String, RegOperation.Update);
            rk.Close();
            return wfRegistry;
        }

        #endregion

        #region IControl メンバ

        /// <summary>
        /// Must run before Apply, because the single entry is a snapshot of the current value.
        /// </summary>
        public List<WFRegistry> BackUp()
        {

            List<WFRegistry> lst = new List<WFRegistry>();
            lst.Add(this.Read());

            return lst;


        }

        #endregion

    }
}
