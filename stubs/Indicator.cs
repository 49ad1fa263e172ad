// Stands in for the NinjaTrader 8 platform: the indicator base class and the bar series that a
// script reads. Its public platform side lets a host (the example, the tests) create a script,
// hand it bars one at a time, take it through its states and read back what it drew.
#region Using declarations
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using NinjaTrader.Data;
using NinjaTrader.Gui.Chart;
using NinjaTrader.NinjaScript.DrawingTools;
#endregion

namespace NinjaTrader.Cbi
{
	// The files import this namespace but call nothing from it.
}

namespace NinjaTrader.Data
{
	/// <summary>
	/// The period of the bars; Value is in minutes.
	/// </summary>
	public class BarsPeriod
	{
		public int Value { get; set; }
	}
}

namespace NinjaTrader.NinjaScript
{
	public enum State
	{
		SetDefaults,
		Historical,
		Terminated
	}

	public enum Calculate
	{
		OnBarClose
	}

	/// <summary>
	/// Marks a property as one of the script's settings.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class NinjaScriptPropertyAttribute : Attribute
	{
	}

	/// <summary>
	/// One value a bar, indexed by bars ago: [0] is the bar being processed, [1] the one before it.
	/// </summary>
	public class Series<T>
	{
		private readonly List<T> values = new List<T>();

		public T this[int barsAgo]
		{
			get { return values[values.Count - 1 - barsAgo]; }
		}

		internal void Add(T value)
		{
			values.Add(value);
		}
	}
}

namespace NinjaTrader.NinjaScript.Indicators
{
	public abstract class Indicator
	{
		/// <summary>
		/// A new script goes through State.SetDefaults, so settings loaded afterwards land on top
		/// of its defaults.
		/// </summary>
		protected Indicator()
		{
			SetState(State.SetDefaults);
		}

		public string Description { get; set; }
		public string Name { get; set; }
		public Calculate Calculate { get; set; }
		public bool IsOverlay { get; set; }
		public bool DisplayInDataBox { get; set; }
		public bool DrawOnPricePanel { get; set; }
		public bool DrawHorizontalGridLines { get; set; }
		public bool DrawVerticalGridLines { get; set; }
		public bool PaintPriceMarkers { get; set; }
		public ScaleJustification ScaleJustification { get; set; }
		public bool IsSuspendedWhileInactive { get; set; }

		public virtual string DisplayName
		{
			get { return Name; }
		}

		[XmlIgnore]
		public State State { get; private set; }

		[XmlIgnore]
		public int ZOrder { get; private set; }

		[XmlIgnore]
		public BarsPeriod BarsPeriod { get; } = new BarsPeriod();

		[XmlIgnore]
		public Series<DateTime> Time { get; } = new Series<DateTime>();

		[XmlIgnore]
		public Series<double> Open { get; } = new Series<double>();

		[XmlIgnore]
		public Series<double> High { get; } = new Series<double>();

		[XmlIgnore]
		public Series<double> Low { get; } = new Series<double>();

		[XmlIgnore]
		public Series<double> Close { get; } = new Series<double>();

		/// <summary>
		/// What the script has drawn, by tag.
		/// </summary>
		[XmlIgnore]
		public Dictionary<string, DrawingTool> DrawObjects { get; } = new Dictionary<string, DrawingTool>();

		protected virtual void OnStateChange()
		{
		}

		protected virtual void OnBarUpdate()
		{
		}

		protected void SetZOrder(int zOrder)
		{
			ZOrder = zOrder;
		}

		public void SetState(State state)
		{
			State = state;
			OnStateChange();
		}

		/// <summary>
		/// Appends a bar, stamped at its close, to the series and calls OnBarUpdate.
		/// </summary>
		public void AddBar(DateTime time, double open, double high, double low, double close)
		{
			Time.Add(time);
			Open.Add(open);
			High.Add(high);
			Low.Add(low);
			Close.Add(close);
			OnBarUpdate();
		}
	}
}
