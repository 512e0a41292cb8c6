/*
 * Links a NoNameReleaseOnDemand model to a storage strategy, copying the stored value into the
 * model on Read and the model's value to the strategy on Write.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    public class NoNameReleaseOnDemandController
    {
        public NoNameReleaseOnDemandController(NoNameReleaseOnDemand noNameReleaseOnDemand, INoNameReleaseOnDemandStrategy strategy)
        {
            this.NoNameReleaseOnDemand = noNameReleaseOnDemand;
            this.Strategy = strategy;
        }

        public NoNameReleaseOnDemand NoNameReleaseOnDemand { get; set; }

        public INoNameReleaseOnDemandStrategy Strategy { get; set; }

        public void Read()
        {
            this.NoNameReleaseOnDemand.SetNoNameReleaseOnDemandValue(Convert.ToInt32(this.Strategy.Read().Value));
        }

        public void Write()
        {
            this.Strategy.Write(this.NoNameReleaseOnDemand.GetNoNameReleaseOnDemandValue());
        }

        public List<WFRegistry> BackUp()
        {
            // The strategy reads the live value, so a backup taken after Write holds the new
            // value, not the old one.
            return this.Strategy.BackUp();
        }
    }
}
