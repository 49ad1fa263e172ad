// Stands in for the NinjaTrader 8 platform: the line styles, property attributes, colour
// serialization and chart values that the files use.
#region Using declarations
using System;
using System.Drawing;
using Brush = System.Windows.Media.Brush;
#endregion

namespace NinjaTrader.Gui
{
	public enum DashStyleHelper
	{
		Dash,
		Solid
	}

	/// <summary>
	/// Names, by its type name, the editor that shows the property in the settings dialog.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PropertyEditorAttribute : Attribute
	{
		public PropertyEditorAttribute(string editorKey)
		{
			EditorKey = editorKey;
		}

		public string EditorKey { get; private set; }
	}

	/// <summary>
	/// Base of the drawing-tool level types.
	/// </summary>
	public class PriceLevel
	{
	}

	/// <summary>
	/// Turns a colour into the string that the saved settings hold, and back.
	/// </summary>
	public static class Serialize
	{
		public static string BrushToString(Brush brush)
		{
			return ColorTranslator.ToHtml(brush.Color);
		}

		public static Brush StringToBrush(string value)
		{
			return new Brush(ColorTranslator.FromHtml(value));
		}
	}
}

namespace NinjaTrader.Gui.Chart
{
	public enum ScaleJustification
	{
		Right
	}
}

namespace NinjaTrader.Gui.Tools
{
	/// <summary>
	/// The time-of-day editor that PropertyEditor names.
	/// </summary>
	public class TimeEditorKey
	{
	}
}
