/*
 * Carries the thumbnail size between a ThumbnailSize panel and an IThumbnailSizeStrategy. It is
 * built with both and keeps no state of its own. Read fills the panel, Write stores the panel's
 * value, and BackUp returns the strategy's entries.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    /// <summary>
    /// Ties the ThumbnailSize panel to a strategy; Read and Write move a plain int each way.
    /// </summary>
    public class ThumbnailSizeController
    {
        public ThumbnailSizeController(ThumbnailSize thumbnailSize, IThumbnailSizeStrategy strategy)
        {
            this.ThumbnailSize = thumbnailSize;
            this.Strategy = strategy;
        }

        public ThumbnailSize ThumbnailSize { get; set; }

        public IThumbnailSizeStrategy Strategy { get; set; }

        #region IControl メンバ

        public void Read()
        {
            // With the default strategy, a missing value comes back as 96, so the panel shows 96
            // instead of 0.
            this.ThumbnailSize.SetThumbnailSizeValue(Convert.ToInt32(this.Strategy.Read().Value));
        }

        public void Write()
        {
            // The panel's int is passed on unchanged; no range is checked here.
            this.Strategy.Write(this.ThumbnailSize.GetThumbnailSizeValue());
        }

        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }

        #endregion
    
    }
}
