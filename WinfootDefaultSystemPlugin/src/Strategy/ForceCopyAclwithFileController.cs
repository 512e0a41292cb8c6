/*
 * Links the ForceCopyAclwithFile panel to its storage strategy. Read loads the stored number into
 * the panel as a flag, Write passes the panel's state to the strategy, and BackUp forwards the
 * strategy's snapshot.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
    public class ForceCopyAclwithFileController
    {
        public ForceCopyAclwithFileController(ForceCopyAclwithFile forceCopyAclwithFile, IForceCopyAclwithFileStrategy strategy)
        {
            this.ForceCopyAclwithFile = forceCopyAclwithFile;
            this.Strategy = strategy;
        }

        public ForceCopyAclwithFile ForceCopyAclwithFile { get; set; }

        public IForceCopyAclwithFileStrategy Strategy { get; set; }

        #region IControl メンバ

        public void Read()
        {
            // Convert.ToBoolean maps 0, including the 0 read for a missing value, to false and any
            // other number to true.
            this.ForceCopyAclwithFile.SetForceCopyAclwithFileState(Convert.ToBoolean(this.Strategy.Read().Value));
        }

        public void Write()
        {
            this.Strategy.Write(this.ForceCopyAclwithFile.GetForceCopyAclwithFileState());
        }

        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }

        #endregion
    
    }
}
