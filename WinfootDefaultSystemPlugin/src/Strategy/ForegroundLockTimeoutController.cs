/*
 * Links the ForegroundLockTimeout panel to its storage strategy. Read loads the stored number into
 * the panel, Write hands the panel's number to the strategy, and BackUp returns the strategy's
 * snapshot as is.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public class ForegroundLockTimeoutController
    {
        public ForegroundLockTimeoutController(ForegroundLockTimeout foregroundLockTimeout, IForegroundLockTimeoutStrategy strategy)
        {
            this.ForegroundLockTimeout = foregroundLockTimeout;
            this.Strategy = strategy;
        }

        public ForegroundLockTimeout ForegroundLockTimeout { get; set; }

        public IForegroundLockTimeoutStrategy Strategy { get; set; }

        #region IControl メンバ

        public void Read()
        {
            // Convert.ToInt32 unboxes the DWORD the strategy read. A missing value arrives as the
            // strategy's fallback of 90.
            this.ForegroundLockTimeout.SetForegroundLockTimeoutValue(Convert.ToInt32(this.Strategy.Read().Value));
        }

        public void Write()
        {
            this.Strategy.Write(this.ForegroundLockTimeout.GetForegroundLockTimeoutValue());
        }

        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }

        #endregion
    
    }
}
