/*
 * Links the WaitToKillAppTimeout panel to its storage strategy. Read loads the stored number into
 * the panel, Write hands the panel's number to the strategy, and BackUp forwards the strategy's
 * snapshot unchanged.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public class WaitToKillAppTimeoutController
    {
        public WaitToKillAppTimeoutController(WaitToKillAppTimeout waitToKillAppTimeout, IWaitToKillAppTimeoutStrategy strategy)
        {
            this.WaitToKillAppTimeout = waitToKillAppTimeout;
            this.Strategy = strategy;
        }

        public WaitToKillAppTimeout WaitToKillAppTimeout { get; set; }

        public IWaitToKillAppTimeoutStrategy Strategy { get; set; }

        #region IControl メンバ

        public void Read()
        {
            // Convert.ToInt32 parses the strategy's text; non-numeric text throws FormatException.
            this.WaitToKillAppTimeout.SetWaitToKillAppTimeoutValue(Convert.ToInt32(this.Strategy.Read().Value));
        }

        public void Write()
        {
            // The strategy stores this number as text. For example, 20000 is written as the string
            // "20000".
            this.Strategy.Write(this.WaitToKillAppTimeout.GetWaitToKillAppTimeoutValue());
        }

        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }

        #endregion
    
    }
}
