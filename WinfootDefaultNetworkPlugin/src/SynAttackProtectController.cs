/*
 * Links a SynAttackProtect model to a storage strategy, copying the stored value into the model on
 * Read and the model's value into storage on Write.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    public class SynAttackProtectController
    {
        public SynAttackProtectController(SynAttackProtect synAttackProtect, ISynAttackProtectStrategy strategy)
        {
            this.SynAttackProtect = synAttackProtect;
            this.Strategy = strategy;
        }

        public SynAttackProtect SynAttackProtect { get; set; }

        public ISynAttackProtectStrategy Strategy { get; set; }

        /// <summary>
        /// The model receives only the stored value; BackUp reads storage directly and does not
        /// touch the model.
        /// </summary>
        public void Read()
        {
            this.SynAttackProtect.SetSynAttackProtectValue(Convert.ToInt32(this.Strategy.Read().Value));
        }

        public void Write()
        {
            this.Strategy.Write(this.SynAttackProtect.GetSynAttackProtectValue());
        }

        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }
    }
}
