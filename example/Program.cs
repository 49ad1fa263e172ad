#region Using declarations
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.Indicators;
#endregion

namespace ObleTo.Example
{
	/// <summary>
	/// Plays the platform's part for _ObleTo: restores its settings, hands it the bars of a CSV
	/// file, prints what it draws and saves its settings.
	/// Usage: dotnet run --project example -- BARS.csv [SETTINGS.xml]
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			// time,open,high,low,close after a header line; time is the bar's close stamp.
			var bars = File.ReadLines(args[0]).Skip(1).Where(line => line.Trim() != "").Select(line => line.Split(','))
				.Select(field => new
				{
					Time = DateTime.ParseExact(field[0], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture),
					Prices = field.Skip(1).Select(price => double.Parse(price, CultureInfo.InvariantCulture)).ToArray()
				}).ToList();
			string settingsPath = args.Length > 1 ? args[1] : null;
			var serializer = new XmlSerializer(typeof(_ObleTo));

			_ObleTo indicator;
			if (settingsPath != null && File.Exists(settingsPath))
			{
				using (var reader = File.OpenRead(settingsPath))
					indicator = (_ObleTo)serializer.Deserialize(reader);
				try
				{
					Validator.ValidateObject(indicator, new ValidationContext(indicator), true);
				}
				catch (ValidationException e)
				{
					Console.Error.WriteLine(e.Message);
					return 1;
				}
			}
			else
				indicator = new _ObleTo();

			indicator.BarsPeriod.Value = (int)(bars[1].Time - bars[0].Time).TotalMinutes;
			indicator.SetState(State.Historical);
			foreach (var bar in bars)
				indicator.AddBar(bar.Time, bar.Prices[0], bar.Prices[1], bar.Prices[2], bar.Prices[3]);
			indicator.SetState(State.Terminated);

			foreach (var drawn in indicator.DrawObjects.Values)
				Console.WriteLine(drawn);

			if (settingsPath != null)
				using (var writer = File.Create(settingsPath))
					serializer.Serialize(writer, indicator);
			return 0;
		}
	}
}
