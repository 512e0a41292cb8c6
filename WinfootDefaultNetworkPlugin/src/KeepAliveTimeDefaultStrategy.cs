/*
 * Acts as the strategy for the KeepAliveTime DWORD in the Tcpip Parameters key of
 * HKEY_LOCAL_MACHINE, used by KeepAliveTimeController. Write stores the value, and Read wraps the
 * current value with its path, name and kind in a WFRegistry. BackUp is a one-entry list built by
 * Read.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using Winfoot_7_SDK;
namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    public class KeepAliveTimeDefaultStrategy : ICorrespondenceOS, IKeepAliveTimeStrategy
    {
        #region フィールド
        private string RegName = "KeepAliveTime";
        #endregion
        #region プロパティ

        public List<OS> CorrespondenceOSList
        {
            get;
            set;
        }

        #endregion

        #region コンストラクタ
        public KeepAliveTimeDefaultStrategy()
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
        public void Write(int num)
        {
            // CreateSubKey opens the key or creates it when missing, so the write does not need
            // the key to exist first.
            RegistryKey regKey = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Services\Tcpip\Parameters");
            regKey.SetValue(RegName, num, RegistryValueKind.DWord);
            regKey.Close();
        }

        public WFRegistry Read()
        {
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\Tcpip\Parameters");
            // A missing value name reads as 0 through the GetValue default.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Services\Tcpip\Parameters", RegName, regKey.GetValue(RegName, 0), RegistryValueKind.DWord, RegOperation.Read);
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
