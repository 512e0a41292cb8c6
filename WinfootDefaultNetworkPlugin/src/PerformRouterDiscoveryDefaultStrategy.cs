/*
 * Reads and writes the PerformRouterDiscovery DWORD under the Tcpip Parameters key of
 * HKEY_LOCAL_MACHINE and lists the OS values the setting applies to. The key path is spelled
 * "System" here and "SYSTEM" in the sibling strategies; registry key names are case-insensitive,
 * so both reach the same key.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows.Forms;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    /// <summary>
    /// TCP/IP将会确认在SubnetMask键值中定义的子网中是否存在其他主机
    /// </summary>
    public class PerformRouterDiscoveryDefaultStrategy:ICorrespondenceOS,IPerformRouterDiscoveryStrategy
    {
        /// <summary>
        /// The registry value name; Read, Write and BackUp all use it.
        /// </summary>
        private string RegName = "PerformRouterDiscovery";
        public PerformRouterDiscoveryDefaultStrategy()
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
            // CreateSubKey returns the existing key opened for writing or creates it, so Write
            // also works when the key is absent.
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Services\Tcpip\Parameters");
            rk.SetValue(RegName, num, RegistryValueKind.DWord);
            rk.Close();
        }

        public WFRegistry Read()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\Tcpip\Parameters");
            // The entry carries the full path, name, current value (0 if unset) and DWORD kind;
            // BackUp returns this same entry as its only item.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Services\Tcpip\Parameters", RegName, rk.GetValue(RegName, 0), RegistryValueKind.DWord, RegOperation.RO_ENABLED);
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
