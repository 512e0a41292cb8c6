/*
 * Reads and writes the ForegroundLockTimeout DWORD under Control Panel\Desktop in
 * HKEY_CURRENT_USER. It returns the current value as a WFRegistry record for the controller and
 * for backups. Windows 7, Vista and XP, each in 32- and 64-bit form, are declared.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public class ForegroundLockTimeoutDefaultStrategy : ICorrespondenceOS, IForegroundLockTimeoutStrategy
    {

        private string RegName = @"ForegroundLockTimeout";

        #region ICorrespondenceOS メンバ

        public List<OS> CorrespondenceOSList { get; set; }

        #endregion

        public ForegroundLockTimeoutDefaultStrategy()
        {
            List<OS> lstOS = new List<OS>();
            lstOS.Add(OS.Windows7);
            lstOS.Add(OS.Windows7_64bit);
            lstOS.Add(OS.WindowsVista);
            lstOS.Add(OS.WindowsVista_64bit);
            lstOS.Add(OS.WindowsXP);
            lstOS.Add(OS.WindowsXP_64bit);

            this.CorrespondenceOSList = lstOS;
            
        } 



        #region IForegroundLockTimeoutStrategy メンバ

        public void Write(int i)
        {
            // CreateSubKey opens the key writable and creates it if it is missing. The int is
            // stored as a REG_DWORD.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop"); 
            rk.SetValue(RegName, i);
            rk.Close();
        }

        public WFRegistry Read()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop"); 
            // When the value is absent, GetValue falls back to 90, and that number flows on to the
            // panel and into backups.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_CURRENT_USER\Control Panel\Desktop", RegName, rk.GetValue(RegName, 90), RegistryValueKind.DWord, RegOperation.Update);
            rk.Close();
            return wfRegistry;
        }

        #endregion

        #region IControl メンバ

        public List<WFRegistry> BackUp()
        {

            List<WFRegistry> lst = new List<WFRegistry>();
            lst.Add(this.Read());

            return lst;


        }

        #endregion

    }
}
