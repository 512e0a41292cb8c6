/*
 * Links an EnableDeadGWDetect model to a storage strategy: Read copies the stored value into the
 * model, Write pushes the model's value back, and BackUp returns the strategy's snapshot.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    public class EnableDeadGWDetectController
    {
        public EnableDeadGWDetectController(EnableDeadGWDetect enableDeadGWDetect, IEnableDeadGWDetectStrategy strategy)
        {
            this.EnableDeadGWDetect = enableDeadGWDetect;
            this.Strategy = strategy;
        }

        public EnableDeadGWDetect EnableDeadGWDetect { get; set; }

        public IEnableDeadGWDetectStrategy Strategy { get; set; }

        public void Read()
        {
            // Convert.ToInt32 turns the boxed registry value into an int; with
            // EnableDeadGWDetectDefaultStrategy a missing value arrives here as 0.
            this.EnableDeadGWDetect.SetEnableDeadGWDetectValue(Convert.ToInt32(this.Strategy.Read().Value));
        }

        public void Write()
        {
            this.Strategy.Write(this.EnableDeadGWDetect.GetEnableDeadGWDetectValue());
        }

        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }
    }
}
