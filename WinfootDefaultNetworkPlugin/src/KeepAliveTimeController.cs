/*
 * Couples a KeepAliveTime model to a storage strategy. Read loads the stored value into the model,
 * Write saves the model's value, and BackUp returns whatever snapshot the strategy builds; both
 * collaborators come from the constructor.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;
using WinfootDefaultNetworkPlugin.Controls.Strategy;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    public class KeepAliveTimeController
    {
        public KeepAliveTimeController(KeepAliveTime keepAliveTime, IKeepAliveTimeStrategy strategy)
        {
            this.KeepAliveTime = keepAliveTime;
            this.Strategy = strategy;
        }

        #region プロパティ

        public KeepAliveTime KeepAliveTime { get; set; }
        public IKeepAliveTimeStrategy Strategy { get; set; }
        #endregion


        public void Read()
        {
            // Convert.ToInt32 unboxes the object Value held in the returned WFRegistry.
            KeepAliveTime.SetKeepAliveTimeValue(Convert.ToInt32(this.Strategy.Read().Value));
        }
        public void Write()
        {
            this.Strategy.Write(KeepAliveTime.GetKeepAliveTimeValue());
        }
        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }
    }
}
