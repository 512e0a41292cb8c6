/*
 * Moves the HungAppTimeout number between its control and strategy. Read converts the stored value
 * to an int for the control, Write hands the control's int to the strategy, and BackUp returns the
 * strategy's list.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
	public class HungAppTimeoutController
	{
		public HungAppTimeout HungAppTimeout {get; set;}
		public IHungAppTimeoutStrategy Strategy {get; set;}
		
		public HungAppTimeoutController(HungAppTimeout hungAppTimeout, IHungAppTimeoutStrategy strategy)
		{
			this.HungAppTimeout = hungAppTimeout;
			this.Strategy = strategy;
		}
		
		public void Read()
		{
			// Convert.ToInt32 also parses numeric text such as "5000", but non-numeric text throws
			// FormatException.
			HungAppTimeout.SetHungAppTimeoutState(Convert.ToInt32(Strategy.Read().Value));
		}
		
		public void Write()
		{
			Strategy.Write(HungAppTimeout.GetHungAppTimeoutState());
		}
		
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			return Strategy.BackUp();
		}
	}
}
