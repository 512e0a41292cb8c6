/*
 * Links the ForegroundFlashCount panel to its storage strategy. Read pushes the stored count into
 * the panel, Write sends the panel's count to the strategy, and BackUp forwards the strategy's
 * snapshot.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public class ForegroundFlashCountController
    {
        public ForegroundFlashCountController(ForegroundFlashCount foregroundFlashCount, IForegroundFlashCountStrategy strategy)
        {
            this.ForegroundFlashCount = foregroundFlashCount;
            this.Strategy = strategy;
        }

        public ForegroundFlashCount ForegroundFlashCount { get; set; }

        public IForegroundFlashCountStrategy Strategy { get; set; }

        #region IControl メンバ

        public void Read()
        {
            // Convert.ToInt32 unboxes the DWORD the strategy read. A missing value arrives as the
            // strategy's fallback of 7.
            this.ForegroundFlashCount.SetForegroundFlashCountState(Convert.ToInt32(this.Strategy.Read().Value));
        }

        public void Write()
        {
            this.Strategy.Write(this.ForegroundFlashCount.GetForegroundFlashCountState());
        }

        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }

        #endregion
    
    }
}
