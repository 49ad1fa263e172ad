#region Using declarations
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Xml.Serialization;
using NinjaTrader.Gui;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.DrawingTools;
using NinjaTrader.NinjaScript.Indicators;
using Xunit;
#endregion

namespace ObleTo.Tests
{
	/// <summary>
	/// Runs _ObleTo through the platform stand-in as the platform would: defaults, the historical state, bars, termination.
	/// </summary>
	public class ObleToTests
	{
		/// <summary>
		/// This is midnight; every bar time is an offset from it, and the digits in the expected
		/// tags come from its date.
		/// </summary>
		private static readonly DateTime Tuesday = new DateTime(2026, 12, 8);

		private static _ObleTo Run(_ObleTo indicator, params DateTime[] times)
		{
			// The period goes in before the Historical state, as in the example host.
			indicator.BarsPeriod.Value = 30;
			indicator.SetState(State.Historical);
			foreach (DateTime time in times)
			{
				// By default each bar is flat around 100, so only the shaped bars below can set a
				// session's high, low, open or close.
				double open = 100, high = 101, low = 99, close = 100;
				// The extremes lie on the first and last bars of each range, and just outside it.
				switch (time.ToString("dd HH:mm", CultureInfo.InvariantCulture))
				{
					// The close of 97 becomes the first cash-close line. The high of 130 sits just
					// before the Asia range, which tops out at 108, so the range starts at the
					// 21:00 bar.
					case "08 20:30": high = 130; close = 97; break;
					case "08 21:00": low = 92; break;
					case "09 09:00": high = 108; break;
					// The open of 103 is the Europe opening line. Its high of 104 and the 10:00
					// low of 94 bound the first-hour zone.
					case "09 09:30": open = 103; high = 104; break;
					case "09 10:00": low = 94; break;
					case "09 14:00": low = 90; break;
					case "09 15:00": high = 112; break;
					case "09 15:30": open = 105; low = 96; break;
					case "09 16:00": high = 115; break;
					case "09 19:00": low = 88; break;
					case "09 20:00": high = 118; break;
					// The close of 102.5 becomes the next cash-close line. The high of 140 falls
					// outside the American zone, whose top is 118.
					case "09 20:30": high = 140; close = 102.5; break;
				}
				indicator.AddBar(time, open, high, low, close);
			}
			indicator.SetState(State.Terminated);
			return indicator;
		}

		/// <summary>
		/// 30-minute bars from Tuesday 20:00 to Wednesday 21:00.
		/// </summary>
		private static _ObleTo RunWeekday(_ObleTo indicator)
		{
			// Half-hours 40 through 90 give 51 bars. For example, 40 × 30 minutes is 20:00 on the
			// first day, and 90 × 30 minutes is 21:00 on the next.
			return Run(indicator, Enumerable.Range(40, 51).Select(half => Tuesday.AddMinutes(30 * half)).ToArray());
		}

		[Fact]
		public void WeekdayDrawsTheThreeSessions()
		{
			// Assert.Equal compares the sequences element by element, so the order in which
			// DrawObjects yields the drawings is checked as well.
			Assert.Equal(new[]
			{
				"CashCloseLine20261208 Line 2026-12-08 21:00 97 2026-12-09 20:30 97 White Dash 2",
				"AsiaZone20261208 Rectangle 2026-12-08 21:00 108 2026-12-09 09:00 92 Transparent Gray 30",
				"AsiaMaxLine20261208 Line 2026-12-08 21:00 108 2026-12-09 15:00 108 Gray Solid 1",
				"AsiaMinLine20261208 Line 2026-12-08 21:00 92 2026-12-09 15:00 92 Gray Solid 1",
				"EuropeOpeningLine20261208 Line 2026-12-09 09:30 103 2026-12-09 15:00 103 OrangeRed Dash 2",
				"EuropeZone20261208 Rectangle 2026-12-09 09:30 112 2026-12-09 15:00 90 Transparent Sienna 20",
				"EuropeFirstHourZone20261208 Rectangle 2026-12-09 09:30 104 2026-12-09 10:00 94 Transparent Sienna 40",
				"EuropeMaxLine20261208 Line 2026-12-09 09:30 112 2026-12-09 20:30 112 Sienna Solid 1",
				"EuropeMinLine20261208 Line 2026-12-09 09:30 90 2026-12-09 20:30 90 Sienna Solid 1",
				"AmericanOpeningLine20261208 Line 2026-12-09 15:30 105 2026-12-09 20:30 105 Lime Dash 2",
				"AmericanZone20261208 Rectangle 2026-12-09 15:30 118 2026-12-09 20:30 88 Transparent SkyBlue 10",
				"AmericaFirstHourZone20261208 Rectangle 2026-12-09 15:30 115 2026-12-09 16:00 96 Transparent SkyBlue 20",
				"CashCloseLine20261209 Line 2026-12-09 21:00 102.5 2026-12-10 20:30 102.5 White Dash 2",
			}, RunWeekday(new _ObleTo()).DrawObjects.Values.Select(drawn => drawn.ToString()));
		}

		[Fact]
		public void FridayMovesEuropeAndAmericaToMonday()
		{
			DateTime friday = Tuesday.AddDays(3), monday = Tuesday.AddDays(6);
			// Only four bars are fed here. The expected tags keep Friday's date, while the lines
			// start on Monday.
			var drawn = Run(new _ObleTo(), friday.AddHours(20.5), friday.AddHours(21), monday.AddHours(9.5), monday.AddHours(15.5)).DrawObjects;

			Assert.Equal("CashCloseLine20261211 Line 2026-12-11 21:00 100 2026-12-14 20:30 100 White Dash 2", drawn["CashCloseLine20261211"].ToString());
			Assert.Equal("EuropeOpeningLine20261211 Line 2026-12-14 09:30 100 2026-12-14 15:00 100 OrangeRed Dash 2", drawn["EuropeOpeningLine20261211"].ToString());
			Assert.Equal("AmericanOpeningLine20261211 Line 2026-12-14 15:30 100 2026-12-14 20:30 100 Lime Dash 2", drawn["AmericanOpeningLine20261211"].ToString());
		}

		[Fact]
		public void BoxesGoBehindThePriceBarsBeforeTheFirstBar()
		{
			var indicator = new _ObleTo();
			indicator.SetState(State.Historical);

			// The value is checked straight after the Historical state, before any bar is added.
			Assert.Equal(-1, indicator.ZOrder);
		}

		[Fact]
		public void BarsBeforeTheFirstAsiaTimeDrawNothing()
		{
			// Half-hours 0 through 40 end at the 20:00 bar, so no drawings are expected.
			Assert.Empty(Run(new _ObleTo(), Enumerable.Range(0, 41).Select(half => Tuesday.AddMinutes(30 * half)).ToArray()).DrawObjects);
		}

		[Fact]
		public void DashStyleOneDrawsDashAnyOtherSolid()
		{
			// A value of 1 is expected to give Dash and 3 to give Solid.
			var drawn = RunWeekday(new _ObleTo { AsiaSessionMax_DashStyle = 1, EuropeOpeningPrice_DashStyle = 3 }).DrawObjects;

			Assert.Equal(DashStyleHelper.Dash, ((Line)drawn["AsiaMaxLine20261208"]).DashStyle);
			Assert.Equal(DashStyleHelper.Solid, ((Line)drawn["EuropeOpeningLine20261208"]).DashStyle);
		}

		[Fact]
		public void SavedColourIsRestoredAndDrawn()
		{
			var serializer = new XmlSerializer(typeof(_ObleTo));
			var saved = new StringWriter();
			// The colour goes through an XML save and load before the run, and it must come out as
			// the Europe zone's fill.
			serializer.Serialize(saved, new _ObleTo { EuropeSessionArea_Colour = Brushes.Lime });

			var restored = (_ObleTo)serializer.Deserialize(new StringReader(saved.ToString()));

			Assert.Equal("Lime", Serialize.BrushToString(((Rectangle)RunWeekday(restored).DrawObjects["EuropeZone20261208"]).AreaBrush));
		}
	}
}
