/*
 * Stores the SynAttackProtect DWORD under the Tcpip Parameters key of HKEY_LOCAL_MACHINE and
 * records the OS values it targets. Write opens or creates the key and sets the value. Read opens
 * it read-only and wraps the value, 0 if unset, in a WFRegistry, and BackUp wraps that one entry
 * in a list.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows.Forms;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    /// <summary>
    /// 如果一个源地址在短时间内向同一个目标地址发送了大量的SYN包，可以认为它很可能是占用尝试，如果此数据大于SynAttackProtect预定义的的值，TCP ／IP将设置一个内部等待周期，在这个等待周期之间，当遇到对同一源地址的SYN请求时，发送了SYN／ACK包之后，TCP／IP就堆该条连接的状态设置为SYN_WAIT状态。而不是发送ACK确认脓包中的标准确认信息（即进入第三次握手，开始分配资源）。TCP／IP将继续重传SYN／ACK包。这意味着要处理每一个经过确认的SYN连接，其操作次数必须等于他被确认的次数，这样它就能知道已经为这个或那个SYN连接打开多少个TCP访问，如果这个值达到由TcpMaxPortsExhausted预先设置的值，TCP／IP就会迅速放弃该SYN连接，即省去了分配资源的过程。
    /// </summary>
    public class SynAttackProtectDefaultStrategy : ICorrespondenceOS,ISynAttackProtectStrategy
    {
        /// <summary>
        /// Read, Write and the WFRegistry entry all share this value name; renaming it moves every
        /// access to a different registry value.
        /// </summary>
        private string RegName = "SynAttackProtect";

        public SynAttackProtectDefaultStrategy()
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
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"System\CurrentControlSet\Services\Tcpip\Parameters");
            rk.SetValue(RegName, num, RegistryValueKind.DWord);
            rk.Close();
        }

        public WFRegistry Read()
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"System\CurrentControlSet\Services\Tcpip\Parameters");
            // The WFRegistry path names the hive in full, unlike the relative path passed to
            // OpenSubKey, so it stays readable outside Registry.LocalMachine.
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
