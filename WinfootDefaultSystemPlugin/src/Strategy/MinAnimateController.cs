using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    /// <summary>
    /// Ties the MinAnimate panel to a strategy; the box means "stop the animation", which the
    /// registry stores as the string "0".
    /// </summary>
    public class MinAnimateController
    {
        public MinAnimateController(MinAnimate minAnimate, IMinAnimateStrategy strategy)
        {
            this.MinAnimate = minAnimate;
            this.Strategy = strategy;
        }

        public MinAnimate MinAnimate { get; set; }

        public IMinAnimateStrategy Strategy { get; set; }

        #region IControl メンバ

        public void Read()
        {
            // Only "0" checks the box; any other value means the animation runs.
            this.MinAnimate.SetMinAnimateState(this.Strategy.Read().Value.ToString() == "0");
        }

        public void Write()
        {
            this.Strategy.Write((this.MinAnimate.GetMinAnimateState() == 1) ? "0" : "1");
        }

        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }

        #endregion
    
    }
}
