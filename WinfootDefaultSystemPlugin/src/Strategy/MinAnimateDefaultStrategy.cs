/*
 * Reads and writes the MinAnimate string for the current user, and returns each read as a
 * WFRegistry record. BackUp wraps one such read in a list. Write stores whatever string it is
 * given.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    /// <summary>
    /// Handles MinAnimate under HKEY_CURRENT_USER\Control Panel\Desktop\WindowMetrics, a string
    /// that is "0" while the animation is stopped; Vista and 7 only.
    /// </summary>
    public class MinAnimateDefaultStrategy : ICorrespondenceOS, IMinAnimateStrategy
    {

        /// <summary>
        /// Read and Write share this value name, so both touch the same entry.
        /// </summary>
        private string RegName = @"MinAnimate";

        #region ICorrespondenceOS メンバ

        public List<OS> CorrespondenceOSList { get; set; }

        #endregion

        public MinAnimateDefaultStrategy()
        {
            // Four OS values are exposed through ICorrespondenceOS.
            List<OS> lstOS = new List<OS>();
            lstOS.Add(OS.Windows7);
            lstOS.Add(OS.Windows7_64bit);
            lstOS.Add(OS.WindowsVista);
            lstOS.Add(OS.WindowsVista_64bit);

            this.CorrespondenceOSList = lstOS;
            
        } 



        #region IMinAnimateStrategy メンバ

        public void Write(string s)
        {
            // CreateSubKey opens the key writable and creates it if absent.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop\WindowMetrics"); 
            // The value is stored as a registry string and replaces any earlier value.
            rk.SetValue(RegName, s, RegistryValueKind.String);
            rk.Close();
        }

        /// <summary>
        /// The key is opened read-only. The record keeps the full key path, the value name, kind
        /// String and RegOperation.Update.
        /// </summary>
        public WFRegistry Read()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop\WindowMetrics"); 
            // An absent value reads as "1", the animation running.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_CURRENT_USER\Control Panel\Desktop\WindowMetrics", RegName, rk.GetValue(RegName, "1"), RegistryValueKind.String, RegOperation.Update);
            // Closed after GetValue has returned, so the record does not hold the key open.
            rk.Close();
            return wfRegistry;
        }

        #endregion

        #region IControl メンバ

        public List<WFRegistry> BackUp()
        {

            List<WFRegistry> lst = new List<WFRegistry>();
            // The backup is the state that Read reports, so an absent value is saved as "1".
            lst.Add(this.Read());

            return lst;


        }

        #endregion

    }
}
