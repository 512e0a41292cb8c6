/*
 * Links the ClearRecentDocsOnExit panel to its storage strategy. Read copies the stored value into
 * the panel, Write hands the panel's state to the strategy, and BackUp returns the strategy's
 * snapshot unchanged.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public class ClearRecentDocsOnExitController
    {
        public ClearRecentDocsOnExitController(ClearRecentDocsOnExit clearRecentDocsOnExit, IClearRecentDocsOnExitStrategy strategy)
        {
            this.ClearRecentDocsOnExit = clearRecentDocsOnExit;
            this.Strategy = strategy;
        }

        public ClearRecentDocsOnExit ClearRecentDocsOnExit { get; set; }

        public IClearRecentDocsOnExitStrategy Strategy { get; set; }

        #region IControl メンバ

        public void Read()
        {
            // Convert.ToBoolean turns the stored number into the checkbox state: 0 gives false and
            // any other number gives true.
            this.ClearRecentDocsOnExit.SetClearRecentDocsOnExitState(Convert.ToBoolean(this.Strategy.Read().Value));
        }

        public void Write()
        {
            this.Strategy.Write(this.ClearRecentDocsOnExit.GetClearRecentDocsOnExitState());
        }

        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }

        #endregion
    
    }
}
