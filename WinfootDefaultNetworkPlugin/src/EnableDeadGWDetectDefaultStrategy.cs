/*
 * Reads and writes the EnableDeadGWDetect DWORD under the Tcpip Parameters key of
 * HKEY_LOCAL_MACHINE and lists the OS values the setting applies to. Read wraps the current value,
 * or 0 when it is absent, in a WFRegistry. BackUp returns that single entry, so it reflects
 * whatever Write last stored.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows.Forms;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    /// <summary>
    /// 如果设备在默认网关点处不可用，路由器发送Internet控制信息协议，发送不可达消息至主机，提示ARP缓存中相关的表项包含错误数据，超时之后，主机则会替换对应的MAC地址，若该地址仍然错误，则讲ARP缓存的相关表项解析为缺省地址，并恢复流量。如果设备仍不可达，MAC地址为空，则流量会恢复启用，但IP地址保持不变。
    /// </summary>
    public class EnableDeadGWDetectDefaultStrategy:ICorrespondenceOS,IEnableDeadGWDetectStrategy
    {
        private string RegName = "EnableDeadGWDetect";

        public EnableDeadGWDetectDefaultStrategy()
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
            // CreateSubKey opens the key for writing and creates it if it is absent; writing under
            // HKEY_LOCAL_MACHINE needs administrative rights.
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters");
            rk.SetValue(RegName, num, RegistryValueKind.DWord);
            rk.Close();
        }

        public WFRegistry Read()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters");
            // The 0 default means a machine without the value reads as 0 rather than null, so the
            // controller's Convert.ToInt32 gets 0.
            WFRegistry wfRegistry = new WFRegistry(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Services\Tcpip\Parameters",
                RegName, rk.GetValue(RegName, 0), RegistryValueKind.DWord, RegOperation.RO_ENABLED);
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
