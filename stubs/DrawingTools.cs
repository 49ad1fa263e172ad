// Stands in for the NinjaTrader 8 platform: Draw.Line and Draw.Rectangle. Nothing is rendered; each
// call makes an object that holds what it was given and keeps it on its owner under its tag, a
// later draw under the same tag replacing the earlier one.
#region Using declarations
using System;
using System.Globalization;
using System.Windows.Media;
using NinjaTrader.Gui;
using NinjaTrader.NinjaScript.Indicators;
#endregion

namespace NinjaTrader.NinjaScript.DrawingTools
{
	public abstract class DrawingTool
	{
		public string Tag { get; set; }
		public bool IsAutoScale { get; set; }
		public DateTime StartTime { get; set; }
		public double StartY { get; set; }
		public DateTime EndTime { get; set; }
		public double EndY { get; set; }

		/// <summary>
		/// Tag, kind, start and end, then what the kind adds.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0} {1} {2:yyyy-MM-dd HH:mm} {3} {4:yyyy-MM-dd HH:mm} {5} {6}",
				Tag, GetType().Name, StartTime, StartY, EndTime, EndY, Details());
		}

		protected abstract string Details();
	}

	public class Line : DrawingTool
	{
		public Brush Stroke { get; set; }
		public DashStyleHelper DashStyle { get; set; }
		public int Width { get; set; }

		protected override string Details()
		{
			return Serialize.BrushToString(Stroke) + " " + DashStyle + " " + Width;
		}
	}

	public class Rectangle : DrawingTool
	{
		public Brush OutlineBrush { get; set; }
		public Brush AreaBrush { get; set; }
		public int AreaOpacity { get; set; }

		protected override string Details()
		{
			return Serialize.BrushToString(OutlineBrush) + " " + Serialize.BrushToString(AreaBrush) + " " + AreaOpacity;
		}
	}

	public static class Draw
	{
		public static Line Line(Indicator owner, string tag, bool isAutoScale, DateTime startTime, double startY,
			DateTime endTime, double endY, Brush brush, DashStyleHelper dashStyle, int width)
		{
			return Keep(owner, new Line { Tag = tag, IsAutoScale = isAutoScale, StartTime = startTime, StartY = startY,
				EndTime = endTime, EndY = endY, Stroke = brush, DashStyle = dashStyle, Width = width });
		}

		public static Rectangle Rectangle(Indicator owner, string tag, bool isAutoScale, DateTime startTime, double startY,
			DateTime endTime, double endY, Brush brush, Brush areaBrush, int areaOpacity)
		{
			return Keep(owner, new Rectangle { Tag = tag, IsAutoScale = isAutoScale, StartTime = startTime, StartY = startY,
				EndTime = endTime, EndY = endY, OutlineBrush = brush, AreaBrush = areaBrush, AreaOpacity = areaOpacity });
		}

		private static T Keep<T>(Indicator owner, T drawn) where T : DrawingTool
		{
			owner.DrawObjects[drawn.Tag] = drawn;
			return drawn;
		}
	}
}
