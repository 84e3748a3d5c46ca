using System.Dynamic;

namespace LantaNo.Tradovate.Quotes
{
    /// <summary>
    /// Class to handle individual trade updates
    /// </summary>
    public class Trade
    {
        /// <summary>
        /// Price of the executed trade; no range or sign check is applied.
        /// </summary>
        public double price { get; set; }
        /// <summary>
        /// Quantity traded; left at 0 when absent from the update.
        /// </summary>
        public int size { get; set; }

        public Trade()
        {

        }

    }
}
