/*
 * Turns Link's binary registry value into a check state and back, and forwards BackUp to the
 * strategy unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Winfoot_7_SDK;

namespace WinfootDefaultSystemPlugin.Controls.Strategy
{
	public class LinkController
	{
		public Link Link {get; set;}
		public ILinkStrategy Strategy {get; set;}
		
		public LinkController(Link link, ILinkStrategy strategy)
		{
			this.Link = link;
			this.Strategy = strategy;
		}
		
		public void Read()
		{
			var value = Strategy.Read().Value as byte[];
			// Only a byte array equal to four zero bytes clears the box. A non-binary value, which
			// the as cast turns into null, or any other bytes check it.
			Link.SetLinkState((value != null && value.SequenceEqual(BitConverter.GetBytes(0))) ? false : true);
		}
		
		public void Write()
		{
			Strategy.Write(Link.GetLinkState());
		}
		
		public List<Winfoot_7_SDK.WFRegistry> BackUp()
		{
			return Strategy.BackUp();
		}
	}
}
