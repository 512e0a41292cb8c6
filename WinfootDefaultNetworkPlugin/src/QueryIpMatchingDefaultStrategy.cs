/*
 * Acts as the strategy for the QueryIpMatching DWORD, which, unlike the two Tcpip settings, lives
 * under the Dnscache Parameters key in HKEY_LOCAL_MACHINE. Read opens that key, packages the value
 * with its full path, name and kind as a WFRegistry, and closes the key. BackUp wraps one Read
 * result in a list.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    public class QueryIpMatchingDefaultStrategy : ICorrespondenceOS, IQueryIpMatchingStrategy
    {
        #region フィールド
        private string RegName = "QueryIpMatching";
        #endregion
        #region プロパティ

        public List<OS> CorrespondenceOSList
        {
            get;
            set;
        }

        #endregion

        #region コンストラクタ
        public QueryIpMatchingDefaultStrategy()
        {
            List<OS> temp = new List<OS>();
            temp.Add(OS.Winfoot2510);
            temp.Add(OS.Winfoot2511);
            temp.Add(OS.Winfoot2512);
            temp.Add(OS.Winfoot2513);
            CorrespondenceOSList = temp;
        }


        #endregion

        #region interface DefaultStrategyメンバ
        /// <summary>
        /// CreateSubKey creates the Dnscache parameters key if it is absent, so the write goes
        /// through; the handle is closed after it.
        /// </summary>
        public void Write(int num)
        {
            RegistryKey regKey = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Services\Dnscache\Parameters");
            regKey.SetValue(RegName, num, RegistryValueKind.DWord);
            regKey.Close();
        }

        public WFRegistry Read()
        {
            // The relative path here and the absolute path given to WFRegistry must name the same
            // key; changing only one would make the record point at a different key than the one
            // read.
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\Dnscache\Parameters");
            // GetValue falls back to 0 when the value is absent.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Services\Dnscache\Parameters", RegName, regKey.GetValue(RegName, 0), RegistryValueKind.DWord, RegOperation.Read);
            regKey.Close();
            return wfRegistry;
        }

        public List<WFRegistry> BackUp()
        {
            List<WFRegistry> temp = new List<WFRegistry>();
            temp.Add(Read());
            return temp;
        }
        #endregion
    }
}
