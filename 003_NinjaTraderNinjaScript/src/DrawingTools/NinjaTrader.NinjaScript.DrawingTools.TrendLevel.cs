/*
 * Declares TrendLevel, a drawing tool identical to PriceLevel with no added members.
 */
namespace NinjaTrader.NinjaScript.DrawingTools
{
	public class TrendLevel : PriceLevel
	{		
		public TrendLevel()
        {

        }
	}
}
