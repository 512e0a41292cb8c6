/*
 * Moves one integer setting between a DisableIPSourceRouting model and a pluggable storage
 * strategy. Read copies the stored value into the model, Write pushes the model's value back out,
 * and BackUp hands over the strategy's own snapshot.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    public class DisableIPSourceRoutingController
    {
        public DisableIPSourceRoutingController(DisableIPSourceRouting disableIPSourceRouting, IDisableIPSourceRoutingStrategy strategy)
        {
            this.DisableIPSourceRouting = disableIPSourceRouting;
            this.Strategy = strategy;
        }

        #region プロパティ

        public DisableIPSourceRouting DisableIPSourceRouting { get; set; }
        public IDisableIPSourceRoutingStrategy Strategy { get; set; }
#endregion


        public void Read()
        {
            // Value arrives as an object, so Convert.ToInt32 turns it into the int that the model
            // setter takes.
            DisableIPSourceRouting.SetDisableIPSourceRoutingValue(Convert.ToInt32(this.Strategy.Read().Value));
        }
        public void Write()
        {
            this.Strategy.Write(DisableIPSourceRouting.GetDisableIPSourceRoutingValue());
        }
        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }
    }
}
