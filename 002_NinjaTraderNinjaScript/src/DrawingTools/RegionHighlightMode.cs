/*
 * Internal enum with two choices, Time and Price, for drawing tools.
 */
namespace NinjaTrader.NinjaScript.DrawingTools
{
	internal enum RegionHighlightMode
	{
		Time,
		Price
	}
}
