/*
 * Reads and writes the ClearRecentDocsOnExit DWORD under the Explorer policies key in
 * HKEY_LOCAL_MACHINE. It packs the current value into a WFRegistry record for both the controller
 * and backups. It declares Windows 7 and Vista, 32- and 64-bit, as its systems.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public class ClearRecentDocsOnExitDefaultStrategy : ICorrespondenceOS, IClearRecentDocsOnExitStrategy
    {

        private string RegName = @"ClearRecentDocsOnExit";

        #region ICorrespondenceOS メンバ

        public List<OS> CorrespondenceOSList { get; set; }

        #endregion

        public ClearRecentDocsOnExitDefaultStrategy()
        {
            List<OS> lstOS = new List<OS>();
            lstOS.Add(OS.Windows7);
            lstOS.Add(OS.Windows7_64bit);
            lstOS.Add(OS.WindowsVista);
            lstOS.Add(OS.WindowsVista_64bit);

            this.CorrespondenceOSList = lstOS;
            
        } 



        #region IClearRecentDocsOnExitStrategy メンバ

        public void Write(int i)
        {
            // CreateSubKey opens the key writable and creates it if it is missing. Writing under
            // HKEY_LOCAL_MACHINE needs administrative rights, or this call throws. SetValue with
            // an int stores a REG_DWORD.
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer"); 
            rk.SetValue(RegName, i);
            rk.Close();
        }

        public WFRegistry Read()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Policies\Explorer"); 
            // An absent value reads as 0. The record carries the full hive path, the DWord kind
            // and the Update operation.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Policies\Explorer", RegName, rk.GetValue(RegName, 0), RegistryValueKind.DWord, RegOperation.Update);
            rk.Close();
            return wfRegistry;
        }

        #endregion

        #region IControl メンバ

        public List<WFRegistry> BackUp()
        {

            List<WFRegistry> lst = new List<WFRegistry>();
            // The backup is a single record holding the value as it stands at the time of the
            // call.
            lst.Add(this.Read());

            return lst;


        }

        #endregion

    }
}
