/*
 * Links the IsShortcut panel to a strategy that tracks whether a registry value exists. Read sets
 * the panel from that presence, Write passes the panel's flag to the strategy, and BackUp forwards
 * the strategy's snapshot.
 */
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public class IsShortcutController
    {
        public IsShortcutController(IsShortcut isShortcut, IIsShortcutStrategy strategy)
        {
            this.IsShortcut = isShortcut;
            this.Strategy = strategy;
        }

        public IsShortcut IsShortcut { get; set; }

        public IIsShortcutStrategy Strategy { get; set; }

        #region IControl メンバ

        public void Read()
        {
            // Only the record's operation is tested, never its value. Update, meaning the value
            // exists, sets the panel to false. Create, meaning the value is absent, sets it to
            // true.
            if (this.Strategy.Read().RegOperation == RegOperation.Update)
            {
                this.IsShortcut.SetIsShortcutState(false);
            }
            else
            {
                this.IsShortcut.SetIsShortcutState(true);
            }
        }

        public void Write()
        {
            this.Strategy.Write(this.IsShortcut.GetIsShortcutState());
        }

        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }

        #endregion
    
    }
}
