/*
 * Stores the NoNameReleaseOnDemand DWORD under the Tcpip Parameters key of HKEY_LOCAL_MACHINE and
 * records the four OS values it targets. Write sets the value. Read wraps it in a WFRegistry with
 * the full HKEY_LOCAL_MACHINE path, and BackUp reuses Read to yield a one-item list.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows.Forms;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    /// <summary>
    /// 当路由器异常或者不在线的情况下，NoNameReleaseOnDemand将被忽略
    /// </summary>
    public class NoNameReleaseOnDemandDefaultStrategy : ICorrespondenceOS,INoNameReleaseOnDemandStrategy
    {
        private string RegName = "NoNameReleaseOnDemand";
        public NoNameReleaseOnDemandDefaultStrategy()
        {
            this.CorrespondenceOSList = new List<OS>() {
                OS.WindowsVista,
                OS.Windows7,
                OS.Windows8,
                OS.WindowsNT
            };
        }

        public List<OS> CorrespondenceOSList { get; set; }

        public void Write(int num)
        {
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters");
            // The int is stored as a DWORD; negative values keep their bit pattern, so -1 is
            // stored as 0xFFFFFFFF.
            rk.SetValue(RegName, num, RegistryValueKind.DWord);
            rk.Close();
        }

        public WFRegistry Read()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters");
            // GetValue returns 0 when the value is absent, so a machine without the value reads as
            // 0.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\Tcpip\Parameters", RegName, rk.GetValue(RegName, 0), RegistryValueKind.DWord, RegOperation.RO_ENABLED);
            rk.Close();
            return wfRegistry;
        }

        public List<WFRegistry> BackUp()
        {
            List<WFRegistry> wfRegs = new List<WFRegistry>();
            wfRegs.Add(Read());
            return wfRegs;
        }
    }
}
