using System;
using Microsoft.Win32;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
	public class InitialKeyboardIndicatorsDefaultStrategy : ICorrespondenceOS, IInitialKeyboardIndicatorsStrategy
	{
		string RegName = "InitialKeyboardIndicators";
		
		/// <summary>
		/// 対応OSリスト
		/// </summary>
		public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public InitialKeyboardIndicatorsDefaultStrategy()
		{
			#region 対応OS
			CorrespondenceOSList = new List<Winfoot_7_SDK.OS>();
			CorrespondenceOSList.Add(Winfoot_7_SDK.OS.WINDOWS7_X86);
			CorrespondenceOSList.Add(Winfoot_7_SDK.OS.WINDOWS7_X64);
			CorrespondenceOSList.Add(Winfoot_7_SDK.OS.WINDOWS8_X86);
			CorrespondenceOSList.Add(Winfoot_7_SDK.OS.WINDOWS8_X64);
			CorrespondenceOSList.Add(Winfoot_7_SDK.OS.WINDOWS2008r2);
			CorrespondenceOSList.Add(Winfoot_7_SDK.OS.WINDOWS2012);
			#endregion 対応OS
		}
		
		/// <summary>
		/// レジストリ書き込み。
		/// </summary>
		public void Write(int i)
		{
			// HKEY_USERS\.DEFAULT holds the settings used at the logon screen, and writing there
			// normally requires administrator rights.
			RegistryKey key = Registry.Users.CreateSubKey(".DEFAULT\\Control Panel\\Keyboard");
			// Windows keeps this setting as a REG_SZ such as "2".
			key.SetValue(RegName, i.ToString(), RegistryValueKind.String);
			key.Close();
		}
		
		/// <summary>
		/// レジストリ読み取り。
		/// </summary>
		public Winfoot_7_SDK.WFRegistry Read()
		{
			RegistryKey key = Registry.Users.OpenSubKey(".DEFAULT\\Control Panel\\Keyboard");
			// Handed back as text, as the REG_SZ it is restored as: a missing value reads as "0",
			// unchecked, and a number stored as a DWORD as its digits.
			WFRegistry wfRegistry = new WFRegistry("HKEY_USERS\\.DEFAULT\\Control Panel\\Keyboard", RegName, key.GetValue(RegName, 0).ToString(), RegistryValueKind.String, RegOperation.CREATE);
			key.Close();
			return wfRegistry;
		}
		
		/// <summary>
		/// 現在のレジストリをバックアップする。
		/// </summary>
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			var l = new List<Winfoot_7_SDK.WFRegistry>();
			// The backup is read at call time, so take it before Write to keep the old value.
			l.Add(this.Read());
			return l;
		}
	}
}
