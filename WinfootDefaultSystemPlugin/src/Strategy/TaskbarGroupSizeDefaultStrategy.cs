/*
 * Reads, writes and snapshots the MaxPinnedTasks DWORD under the Explorer Taskband key in
 * HKEY_CURRENT_USER for the taskbar group size setting. Read wraps the current value, or 3 when it
 * is absent, in a WFRegistry tagged DWord. BackUp returns that single entry, and Write replaces
 * the value with the given int.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
	public class TaskbarGroupSizeDefaultStrategy : ICorrespondenceOS, ITaskbarGroupSizeStrategy
	{
		string RegName = "MaxPinnedTasks";
		
		/// <summary>
		/// 対応OSリスト
		/// </summary>
		public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TaskbarGroupSizeDefaultStrategy()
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
			RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Taskband");
			// The kind is given explicitly, so the int is always stored as REG_DWORD whatever type
			// the value had before.
			key.SetValue(RegName, i, RegistryValueKind.DWord);
			key.Close();
		}
		
		/// <summary>
		/// レジストリ読み取り。
		/// </summary>
		public Winfoot_7_SDK.WFRegistry Read()
		{
			RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Taskband");
			// A missing MaxPinnedTasks value reads as 3, and an existing one is returned in the
			// type the registry holds.
			WFRegistry wfRegistry = new WFRegistry("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\Taskband", RegName, key.GetValue(RegName, 3), RegistryValueKind.DWord, RegOperation.CREATE);
			key.Close();
			return wfRegistry;
		}
		
		/// <summary>
		/// 現在のレジストリをバックアップする。
		/// </summary>
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			var l = new List<Winfoot_7_SDK.WFRegistry>();
			// The list holds one entry, the value as Read sees it before any Write.
			l.Add(this.Read());
			return l;
		}
	}
}
