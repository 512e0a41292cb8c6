/*
 * Adds or removes the IsShortcut value on the lnkfile key in HKEY_CLASSES_ROOT, where the value's
 * presence is what matters. Read reports that presence through the record's operation, Update when
 * present and Create when absent, and BackUp wraps that single record. It declares Windows 7 and
 * Vista, 32- and 64-bit.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public class IsShortcutDefaultStrategy : ICorrespondenceOS, IIsShortcutStrategy
    {

        private string RegName = @"IsShortcut";

        #region ICorrespondenceOS メンバ

        public List<OS> CorrespondenceOSList { get; set; }

        #endregion

        public IsShortcutDefaultStrategy()
        {
            List<OS> lstOS = new List<OS>();
            lstOS.Add(OS.Windows7);
            lstOS.Add(OS.Windows7_64bit);
            lstOS.Add(OS.WindowsVista);
            lstOS.Add(OS.WindowsVista_64bit);

            this.CorrespondenceOSList = lstOS;
            
        } 



        #region IIsShortcutStrategy メンバ

        public void Write(bool b)
        {
            // CreateSubKey opens lnkfile for writing and creates it if it is absent. Writing here
            // needs rights to HKEY_CLASSES_ROOT.
            RegistryKey rk = Registry.ClassesRoot.CreateSubKey(@"lnkfile"); 
            if (b)
            {
                // The value is stored as an empty REG_SZ. Only its existence is tested by Read.
                rk.SetValue(RegName, @"", RegistryValueKind.String);
            }
            else
            {
                // A value that is already gone is ignored.
                rk.DeleteValue(RegName, false);
            }
            rk.Close();
        }

        public WFRegistry Read()
        {
            RegistryKey rk = Registry.ClassesRoot.OpenSubKey(@"lnkfile"); 
            // GetValue with no default returns null when the value is missing, which is the test
            // below.
            object value = rk.GetValue(RegName);
            rk.Close();
            // Both records carry empty text. They differ only in Update against Create, so a
            // backup notes whether the value existed.
            if (value != null)
                return new WFRegistry(@"HKEY_CLASSES_ROOT\lnkfile", RegName, "", RegistryValueKind.String, RegOperation.Update);
            else
                return new WFRegistry(@"HKEY_CLASSES_ROOT\lnkfile", RegName, "", RegistryValueKind.String, RegOperation.Create);

            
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
