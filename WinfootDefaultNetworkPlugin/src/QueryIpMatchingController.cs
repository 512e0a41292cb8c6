/*
 * Connects a QueryIpMatching model to a strategy. Read sets the model from the stored value, Write
 * stores the model's value, and BackUp forwards the strategy's snapshot list.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultNetworkPlugin.Controls.Strategy
{
    public class QueryIpMatchingController
    {
        public QueryIpMatchingController(QueryIpMatching queryIpMatching, IQueryIpMatchingStrategy strategy)
        {
            this.QueryIpMatching = queryIpMatching;
            this.Strategy = strategy;
        }

        #region プロパティ

        public QueryIpMatching QueryIpMatching { get; set; }
        public IQueryIpMatchingStrategy Strategy { get; set; }

        #endregion


        public void Read()
        {
            // The WFRegistry Value is an object, hence Convert.ToInt32 before the model setter.
            QueryIpMatching.SetQueryIpMatchingValue(Convert.ToInt32(this.Strategy.Read().Value));
        }
        public void Write()
        {
            // Whatever the model currently holds is written, and no range check is made here.
            this.Strategy.Write(QueryIpMatching.GetQueryIpMatchingValue());
        }
        public List<WFRegistry> BackUp()
        {
            return this.Strategy.BackUp();
        }
    }
}
