/*
 * Stores the DisableIPSourceRouting DWORD under the Tcpip Parameters key in HKEY_LOCAL_MACHINE,
 * acting as the strategy a controller drives. Read opens the key, wraps the value with its full
 * path, name and kind in a WFRegistry, and closes the key. BackUp reuses Read, so a backup records
 * the current value in that same form.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    public class DisableIPSourceRoutingDefaultStrategy : ICorrespondenceOS,IDisableIPSourceRoutingStrategy
    {
        #region フィールド
        private string RegName = "DisableIPSourceRouting";
        #endregion

        #region プロパティ

        public List<OS> CorrespondenceOSList
        {
            get;
            set;
        }

        #endregion

        #region コンストラクタ
        public DisableIPSourceRoutingDefaultStrategy()
        {
            // The same four OS values are listed in each default strategy here, and callers read
            // them back through CorrespondenceOSList.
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
        /// CreateSubKey opens the key or creates it if absent, so a write never fails for a missing
        /// key; the key handle is closed after the write.
        /// </summary>
        public void Write(int num)
        {
            RegistryKey regKey = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Services\Tcpip\Parameters");
            regKey.SetValue(RegName, num, RegistryValueKind.DWord);
            regKey.Close();
        }

        public WFRegistry Read()
        {
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\Tcpip\Parameters");
            // GetValue with a default of 0 yields 0 when the value name is absent, so a never-set
            // value reads as 0.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Services\Tcpip\Parameters", RegName, regKey.GetValue(RegName, 0), RegistryValueKind.DWord, RegOperation.Read);
            regKey.Close();
            return wfRegistry;
        }

        public List<WFRegistry> BackUp()
        {
            List<WFRegistry> temp = new List<WFRegistry>();
            // The result is a one-element list, because the backup is just the value read at the
            // moment of the call.
            temp.Add(Read());
            return temp;
        }
        #endregion
    }
}
