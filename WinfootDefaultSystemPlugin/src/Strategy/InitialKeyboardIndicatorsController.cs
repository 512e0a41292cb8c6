using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
	public class InitialKeyboardIndicatorsController
	{
		public InitialKeyboardIndicators InitialKeyboardIndicators {get; set;}
		public IInitialKeyboardIndicatorsStrategy Strategy {get; set;}
		
		public InitialKeyboardIndicatorsController(InitialKeyboardIndicators initialKeyboardIndicators, IInitialKeyboardIndicatorsStrategy strategy)
		{
			this.InitialKeyboardIndicators = initialKeyboardIndicators;
			this.Strategy = strategy;
		}
		
		public void Read()
		{
			// The strategy hands back text such as "2"; non-numeric text throws FormatException.
			// It is read as 64 bits, so Windows 8's 2147483648 fits; the NumLock bit, 2, checks the box.
			InitialKeyboardIndicators.SetInitialKeyboardIndicatorsState(((Convert.ToInt64(Strategy.Read().Value.ToString()) & 2) == 2) ? true : false);
		}
		
		public void Write()
		{
			Strategy.Write(InitialKeyboardIndicators.GetInitialKeyboardIndicatorsState());
		}
		
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			return Strategy.BackUp();
		}
	}
}
