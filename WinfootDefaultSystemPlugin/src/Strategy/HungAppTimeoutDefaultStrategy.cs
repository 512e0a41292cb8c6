/*
 * Reads, writes and snapshots the per-user HungAppTimeout value under HKEY_CURRENT_USER\Control
 * Panel\Desktop for HungAppTimeoutController, each entry wrapped in a WFRegistry tagged DWord.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
	public class HungAppTimeoutDefaultStrategy : ICorrespondenceOS, IHungAppTimeoutStrategy
	{
		string RegName = "HungAppTimeout";
		
		/// <summary>
		/// 対応OSリスト
		/// </summary>
		public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public HungAppTimeoutDefaultStrategy()
		{
			#region 対応OS
			CorrespondenceOSList = new List<Winfoot_7_SDK.OS>();
			CorrespondenceOSList.Add(Winfoot_7_SDK.OS.WINDOWS7_X86);
			CorrespondenceOSList.Add(Winfoot_7_SDK.OS.WINDOWS7_X64);
			CorrespondenceOSList.Add(Winfoot_7_SDK.OS.WINDOWS8_X86);
			CorrespondenceOSList.Add(Winfoot_7_SDK.OS.WINDOWS8_X64);
			#endregion 対応OS
		}
		
		/// <summary>
		/// レジストリ書き込み。
		/// </summary>
		public void Write(int i)
		{
			// CreateSubKey opens the key writable and creates it if it is absent.
			RegistryKey key = Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop");
			// With no kind given, the int is stored as REG_DWORD.
			key.SetValue(RegName, i);
			key.Close();
		}
		
		/// <summary>
		/// レジストリ読み取り。
		/// </summary>
		public Winfoot_7_SDK.WFRegistry Read()
		{
			RegistryKey key = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop");
			// A missing value falls back to 5000. A present value comes back in whatever type the
			// registry holds, for example a string for REG_SZ, even though the entry is tagged
			// DWord.
			WFRegistry wfRegistry = new WFRegistry("HKEY_CURRENT_USER\\Control Panel\\Desktop", RegName, key.GetValue(RegName, 5000), RegistryValueKind.DWord, RegOperation.CREATE);
			key.Close();
			return wfRegistry;
		}
		
		/// <summary>
		/// 現在のレジストリをバックアップする。
		/// </summary>
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			var l = new List<Winfoot_7_SDK.WFRegistry>();
			// BackUp reuses Read, so its one entry is the value as it stands before any Write.
			l.Add(this.Read());
			return l;
		}
	}
}
