/*
 * Reads, writes and snapshots the binary value named link under the Explorer key in
 * HKEY_CURRENT_USER for LinkController. Read wraps the current bytes, or a fixed four-byte
 * fallback, in a WFRegistry tagged Binary. BackUp returns that one entry, and Write stores
 * whatever bytes the control supplies.
 */
using System;
using Microsoft.Win32;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
	public class LinkDefaultStrategy : ICorrespondenceOS, ILinkStrategy
	{
		string RegName = "link";
		
		/// <summary>
		/// 対応OSリスト
		/// </summary>
		public List<Winfoot_7_SDK.OS> CorrespondenceOSList { get; set; }
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public LinkDefaultStrategy()
		{
			#region 対応OS
			List<Winfoot_7_SDK.OS> osList = new List<Winfoot_7_SDK.OS>();
			osList.Add(Winfoot_7_SDK.OS.WINDOWS7_X86);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS7_X64);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS8_X86);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS8_X64);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS2008r2);
			osList.Add(Winfoot_7_SDK.OS.WINDOWS2012);
			CorrespondenceOSList = osList;
			#endregion 対応OS
		}
		
		/// <summary>
		/// レジストリ書き込み。
		/// </summary>
		public void Write(byte[] b)
		{
			// CreateSubKey opens the key writable and creates it if it is needed.
			RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer");
			// With no kind given, a byte array is stored as REG_BINARY, so the four bytes from
			// GetLinkState are written exactly as they are.
			key.SetValue(RegName, b);
			key.Close();
		}
		
		/// <summary>
		/// レジストリ読み取り。
		/// </summary>
		public Winfoot_7_SDK.WFRegistry Read()
		{
			RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer");
			// The fallback is the four bytes of 503316480 (0x1E000000), so LinkController checks the
			// box when the value is missing.
			WFRegistry wfRegistry = new WFRegistry("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Explorer", RegName, key.GetValue(RegName, BitConverter.GetBytes(503316480)), RegistryValueKind.Binary, RegOperation.CREATE);
			key.Close();
			return wfRegistry;
		}
		
		/// <summary>
		/// 現在のレジストリをバックアップする。
		/// </summary>
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			var l = new List<Winfoot_7_SDK.WFRegistry>();
			// BackUp reuses Read, so the snapshot carries the fallback bytes when the value is
			// missing.
			l.Add(this.Read());
			return l;
		}
	}
}
