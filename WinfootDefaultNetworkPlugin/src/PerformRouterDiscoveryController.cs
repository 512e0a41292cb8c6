/*
 * Links a PerformRouterDiscovery model to a storage strategy: Read sets the model from the
 * strategy's stored value, Write passes the model's current value to the strategy, and BackUp
 * forwards the strategy's list.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    public class PerformRouterDiscoveryController
    {
        public PerformRouterDiscoveryController(PerformRouterDiscovery performRouterDiscovery, IPerformRouterDiscoveryStrategy strategy)
        {
            this.PerformRouterDiscovery = performRouterDiscovery;
            this.Strategy = strategy;
        }

        public PerformRouterDiscovery PerformRouterDiscovery { get; set; }

        public IPerformRouterDiscoveryStrategy Strategy { get; set; }

        public void Read()
        {
            // Convert.ToInt32 accepts the boxed int that a DWORD read returns, so a stored 1
            // becomes 1 in the model.
            this.PerformRouterDiscovery.SetPerformRouterDiscoveryValue(Convert.ToInt32(this.Strategy.Read().Value));
        }

        public void Write()
        {
            this.Strategy.Write(this.PerformRouterDiscovery.GetPerformRouterDiscoveryValue());
        }

        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }
    }
}
