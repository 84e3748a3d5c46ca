#region Using declarations
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using NinjaTrader.Cbi;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Data;


#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
    /// <summary>
    /// Whether a highlighted region spans a time range or a price range.
    /// </summary>
    internal enum RegionHighlightMode { Time, Price };

    /// <summary>
    /// The type converter named here shows these values as text in the property grid.
    /// </summary>
    [TypeConverter("NinjaTrader.Custom.ResourceEnumConverter")]
    public enum TextPosition
    {
        /// <summary>
        /// Draws the text in the lower-left corner
        /// </summary>
        BottomLeft,
        /// <summary>
        /// Draws the text in the lower-right corner
        /// </summary>
        BottomRight,
        /// <summary>
        /// Draws the text in the center
        /// </summary>
        Center,
        /// <summary>
        /// Draws the text in the upper-left corner
        /// </summary>
        TopLeft,
        /// <summary>
        /// Draws the text in the upper-right corner
        /// </summary>
        TopRight
    }
}
