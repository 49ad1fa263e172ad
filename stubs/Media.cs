// Stands in for the NinjaTrader 8 platform: the colour values of System.Windows.Media that the
// files name. Colour names and their string form are .NET's own System.Drawing.Color.
#region Using declarations
using System.Drawing;
#endregion

namespace System.Windows.Media
{
	/// <summary>
	/// A solid colour.
	/// </summary>
	public class Brush
	{
		public Brush(Color color)
		{
			Color = color;
		}

		public Color Color { get; private set; }
	}

	public static class Brushes
	{
		public static readonly Brush
			Gray		= new Brush(Color.Gray),
			Sienna		= new Brush(Color.Sienna),
			SkyBlue		= new Brush(Color.SkyBlue),
			OrangeRed	= new Brush(Color.OrangeRed),
			Lime		= new Brush(Color.Lime),
			White		= new Brush(Color.White),
			Transparent	= new Brush(Color.Transparent);
	}
}
