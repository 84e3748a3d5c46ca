/*
 * Declares TrendLevel, a PriceLevel subtype with no members of its own; its constructor only calls
 * the base constructor.
 */
using System.Xml.Serialization;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Core.FloatingPoint;

namespace NinjaTrader.NinjaScript.DrawingTools
{
	public class TrendLevel : PriceLevel
	{
		#region ctor
		public TrendLevel()
			: base()
		{
		}
		#endregion	
	}
}
