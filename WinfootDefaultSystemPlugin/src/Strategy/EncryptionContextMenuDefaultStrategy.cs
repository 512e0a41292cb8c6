/*
 * Reads, writes and snapshots the EncryptionContextMenu DWORD under the Explorer Advanced key in
 * HKEY_LOCAL_MACHINE. Read wraps the current value, or 0 when it is absent, in a WFRegistry tagged
 * DWord. BackUp returns that single entry, so it must be taken before Write overwrites the value
 * if it is to hold the old setting.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
	public class EncryptionContextMenuDefaultStrategy : ICorrespondenceOS, IEncryptionContextMenuStrategy
	{
		string RegName = "EncryptionContextMenu";
		
		/// <summary>
		/// 対応OSリスト
		/// </summary>
		public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public EncryptionContextMenuDefaultStrategy()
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
			// CreateSubKey opens the key for writing and creates it if it is missing.
			RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced");
			// With no kind given, a boxed int is stored as REG_DWORD.
			key.SetValue(RegName, i);
			key.Close();
		}
		
		/// <summary>
		/// レジストリ読み取り。
		/// </summary>
		public Winfoot_7_SDK.WFRegistry Read()
		{
			RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced");
			// A missing value falls back to 0, which the controller shows as unchecked. The path
			// string names the same key that was opened.
			WFRegistry wfRegistry = new WFRegistry("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Advanced", RegName, key.GetValue(RegName, 0), RegistryValueKind.DWord, RegOperation.CREATE);
			key.Close();
			return wfRegistry;
		}
		
		/// <summary>
		/// 現在のレジストリをバックアップする。
		/// </summary>
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			var l = new List<Winfoot_7_SDK.WFRegistry>();
			// The list holds exactly one entry, produced by the same Read the controller uses.
			l.Add(this.Read());
			return l;
		}
	}
}
