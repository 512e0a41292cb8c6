/*
 * Reads and writes the ForceCopyAclwithFile DWORD under the Explorer policies key of
 * HKEY_CURRENT_USER. It returns the current value as a WFRegistry record for the controller and
 * for backups. It declares Windows 7 and Vista, 32- and 64-bit, as its systems.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public class ForceCopyAclwithFileDefaultStrategy : ICorrespondenceOS, IForceCopyAclwithFileStrategy
    {

        private string RegName = @"ForceCopyAclwithFile";

        #region ICorrespondenceOS メンバ

        public List<OS> CorrespondenceOSList { get; set; }

        #endregion

        public ForceCopyAclwithFileDefaultStrategy()
        {
            List<OS> lstOS = new List<OS>();
            lstOS.Add(OS.Windows7);
            lstOS.Add(OS.Windows7_64bit);
            lstOS.Add(OS.WindowsVista);
            lstOS.Add(OS.WindowsVista_64bit);

            this.CorrespondenceOSList = lstOS;
            
        } 



        #region IForceCopyAclwithFileStrategy メンバ

        public void Write(int i)
        {
            // CreateSubKey opens the key writable and creates it if it is missing, so the first
            // write works on a clean profile. An int passed to SetValue is stored as a REG_DWORD.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer"); 
            rk.SetValue(RegName, i);
            rk.Close();
        }

        public WFRegistry Read()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer"); 
            // An absent key or value reads as 0, the same as an explicit 0.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", RegName, (rk == null) ? 0 : rk.GetValue(RegName, 0), RegistryValueKind.DWord, RegOperation.Update);
            // The key is closed only when it was opened.
            if (rk != null) rk.Close();
            return wfRegistry;
        }

        #endregion

        #region IControl メンバ

        public List<WFRegistry> BackUp()
        {

            List<WFRegistry> lst = new List<WFRegistry>();
            // One record, read live, makes up the whole backup.
            lst.Add(this.Read());

            return lst;


        }

        #endregion

    }
}
