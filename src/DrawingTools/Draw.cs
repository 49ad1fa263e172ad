#region Using declarations
using System.ComponentModel;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using System.ComponentModel.DataAnnotations;

using NinjaTrader.NinjaScript.DrawingTools;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	/// <summary>
	/// Enumerates the possible text positions.
	/// </summary>
	[TypeConverter("NinjaTrader.Custom.ResourceEnumConverter")]
	public enum TextPosition
	{
		/// <summary>
		/// Bottom Left
		/// </summary>
		BottomLeft,

		/// <summary>
		/// Bottom Right
		/// </summary>
		BottomRight,

		/// <summary>
		/// Center
		/// </summary>
		Center,

		/// <summary>
		/// Top Left
		/// </summary>
		TopLeft,

		/// <summary>
		/// Top Right
		/// </summary>
		TopRight
	}

	/// <summary>
	/// Selects whether a highlighted region is bounded along the time axis or the price axis.
	/// </summary>
	internal enum RegionHighlightMode
	{
		Time,
		Price
	}
}
