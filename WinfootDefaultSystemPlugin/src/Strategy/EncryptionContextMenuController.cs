/*
 * Moves one value between an EncryptionContextMenu control and its strategy. Read turns the
 * strategy's value into a check state, Write passes the control's 1 or 0 to the strategy, and
 * BackUp returns the strategy's snapshot.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
	public class EncryptionContextMenuController
	{
		public EncryptionContextMenu EncryptionContextMenu {get; set;}
		public IEncryptionContextMenuStrategy Strategy {get; set;}
		
		public EncryptionContextMenuController(EncryptionContextMenu encryptionContextMenu, IEncryptionContextMenuStrategy strategy)
		{
			this.EncryptionContextMenu = encryptionContextMenu;
			this.Strategy = strategy;
		}
		
		/// <summary>
		/// 現在の値を取得して反映。
		/// </summary>
		public void Read()
		{
			// Convert.ToBoolean maps any nonzero number to true. A stored 1 checks the box, while
			// the strategy's fallback 0 leaves it clear.
			EncryptionContextMenu.SetEncryptionContextMenuState(Convert.ToBoolean(Strategy.Read().Value));
		}
		
		/// <summary>
		/// 反映された値をレジストリへ書き込む。
		/// </summary>
		public void Write()
		{
			Strategy.Write(EncryptionContextMenu.GetEncryptionContextMenuState());
		}
		
		/// <summary>
		/// レジストリのバックアップ。
		/// </summary>
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			return Strategy.BackUp();
		}
	}
}
