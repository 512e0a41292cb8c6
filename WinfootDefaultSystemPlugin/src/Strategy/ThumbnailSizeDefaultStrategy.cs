/*
 * Reads and writes the ThumbnailSize value under the current user's Explorer key through
 * Microsoft.Win32.Registry. Write opens or creates the key and stores the int as a DWORD. Read
 * wraps the current value in a WFRegistry that carries the full HKEY_CURRENT_USER path, the DWORD
 * kind and RegOperation.Update. BackUp is a one-item list holding that same Read result. The OS
 * list limits the strategy to Vista and 7.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    /// <summary>
    /// Handles ThumbnailSize, a DWORD in pixels under the per-user Explorer key; Vista and 7 only.
    /// </summary>
    public class ThumbnailSizeDefaultStrategy : ICorrespondenceOS, IThumbnailSizeStrategy
    {

        /// <summary>
        /// Write, Read and the WFRegistry entry all use this one name, so they always refer to the
        /// same value.
        /// </summary>
        private string RegName = @"ThumbnailSize";

        #region ICorrespondenceOS メンバ

        public List<OS> CorrespondenceOSList { get; set; }

        #endregion

        public ThumbnailSizeDefaultStrategy()
        {
            // XP is left out, so only the Vista and 7 variants, 32- and 64-bit, are listed.
            List<OS> lstOS = new List<OS>();
            lstOS.Add(OS.Windows7);
            lstOS.Add(OS.Windows7_64bit);
            lstOS.Add(OS.WindowsVista);
            lstOS.Add(OS.WindowsVista_64bit);

            this.CorrespondenceOSList = lstOS;
            
        } 



        #region IThumbnailSizeStrategy メンバ

        public void Write(int i)
        {
            // CreateSubKey opens the key for writing and creates it if it is missing.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer"); 
            rk.SetValue(RegName, i, RegistryValueKind.DWord);
            // Close releases the key handle once the value has been set.
            rk.Close();
        }

        public WFRegistry Read()
        {
            // OpenSubKey with no writable flag opens the key read-only and never creates it.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer"); 
            // An absent value reads as 96 pixels.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Explorer", RegName, rk.GetValue(RegName, 96), RegistryValueKind.DWord, RegOperation.Update);
            rk.Close();
            return wfRegistry;
        }

        #endregion

        #region IControl メンバ

        /// <summary>
        /// Call before Apply so the single entry holds the prior value.
        /// </summary>
        public List<WFRegistry> BackUp()
        {

            List<WFRegistry> lst = new List<WFRegistry>();
            // Calls Read, so the entry has the same path, name, kind and operation that Read
            // produces.
            lst.Add(this.Read());

            return lst;


        }

        #endregion

    }
}
