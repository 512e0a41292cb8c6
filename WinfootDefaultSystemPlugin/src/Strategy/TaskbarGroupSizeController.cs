/*
 * Links the TaskbarGroupSize panel to its strategy. Read converts the stored value to an int for
 * the panel, Write sends the panel's int back, and BackUp passes the strategy's list through.
 */
using System;
using System.Collections.Generic;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
	public class TaskbarGroupSizeController
	{
		public TaskbarGroupSize TaskbarGroupSize {get; set;}
		public ITaskbarGroupSizeStrategy Strategy {get; set;}
		
		public TaskbarGroupSizeController(TaskbarGroupSize taskbarGroupSize, ITaskbarGroupSizeStrategy strategy)
		{
			this.TaskbarGroupSize = taskbarGroupSize;
			this.Strategy = strategy;
		}
		
		public void Read()
		{
			// Convert.ToInt32 turns a null Value into 0 and throws FormatException on text that is
			// not a number.
			TaskbarGroupSize.SetTaskbarGroupSizeValue(Convert.ToInt32(Strategy.Read().Value));
		}
		
		public void Write()
		{
			Strategy.Write(TaskbarGroupSize.GetTaskbarGroupSizeValue());
		}
		
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			return Strategy.BackUp();
		}
	}
}
