/*
 * Draws price structure for three daily trading sessions on the price panel. OnBarUpdate watches
 * for the bar whose time of day matches the Asia start time. On that bar it sets a date key and
 * calls UpdateTime, which resets the running highs and lows through Init and projects the three
 * session times onto concrete dates to form each session's window. Later bars fall into one of the
 * windows, update that session's running extremes, and draw rectangles and horizontal lines tagged
 * with the date key. The session-time properties double as state: UpdateTime overwrites them with
 * full dates, and only their time of day is compared afterwards.
 */
#region Using declarations
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using NinjaTrader.Cbi;
using NinjaTrader.Data;
using NinjaTrader.Gui;
using NinjaTrader.Gui.Chart;
using NinjaTrader.Gui.Tools;
using NinjaTrader.NinjaScript;
using NinjaTrader.NinjaScript.DrawingTools;
using System.Windows.Media;
#endregion

//This namespace holds Indicators in this folder and is required. Do not change it. 
namespace NinjaTrader.NinjaScript.Indicators
{
    public class _ObleTo : Indicator
    {
		/// <summary>
		/// Window bounds for the current cycle, recomputed by UpdateTime on each Asia anchor bar.
		/// Each begin time is one bar period after the session's start, so the bar stamped exactly
		/// at a start time still belongs to the previous session's window.
		/// </summary>
		private DateTime
			AsiaSessionBeginTime,
			AsiaSessionEndTime,
			EuropeSessionBeginTime,
			EuropeSessionEndTime,
			EuropeSessionFirstHourEndTime,
			AmericanSessionBeginTime,
			AmericanSessionEndTime,
			AmericanSessionFirstHourEndTime;
		
		/// <summary>
		/// Running session and first-hour highs. They default to 0 and Init resets them to 0, so
		/// the first bar of a window replaces them.
		/// </summary>
		private double
			AsiaSessionMax,
			EuropeSessionMax,
			AmericaSessionMax,
			EuropeSessionFirstHourMax,
			AmericaSessionFirstHourMax;
		
		/// <summary>
		/// Running lows start at the 9999999 sentinel so the first bar's Low replaces them; Init
		/// restores the same value at each anchor.
		/// </summary>
		private double
			AsiaSessionMin = 9999999,
			EuropeSessionMin = 9999999,
			AmericaSessionMin = 9999999,
			EuropeSessionFirstHourMin = 9999999,
			AmericaSessionFirstHourMin	=	9999999;
		
		/// <summary>
		/// Days added to the Europe and American dates: 2 when the Asia anchor falls on Friday,
		/// which moves them from Saturday to Monday, otherwise 0.
		/// </summary>
		private int 
			WeekendShiftDays;
		/// <summary>
		/// Date of the latest Asia anchor bar as yyyyMMdd, appended to every drawing tag so each
		/// cycle gets its own objects. It stays empty until the first anchor, and while it is empty
		/// OnBarUpdate tracks and draws nothing.
		/// </summary>
		private string 
			DayKey = "";
		
		
        protected override void OnStateChange()
        {
			// On entering Historical the indicator takes a z-order of -1, so its drawings render
			// beneath chart content with a higher z-order.
			if (State == State.Historical)
                SetZOrder(-1);	
			
            if (State == State.SetDefaults)
            {
                Description									= string.Empty;
                Name										= "_ObleTo";
                // Bars are processed once they close, so the High, Low and Close values read in
                // OnBarUpdate are final.
                Calculate									= Calculate.OnBarClose;
				IsOverlay									= true;
                DisplayInDataBox							= false;
                DrawOnPricePanel							= true;
                DrawHorizontalGridLines						= true;
                DrawVerticalGridLines						= true;
                PaintPriceMarkers							= false;
                ScaleJustification							= NinjaTrader.Gui.Chart.ScaleJustification.Right;
                //Disable this property if your indicator requires custom values that cumulate with each new market data event. 
                //See Help Guide for additional information.
                IsSuspendedWhileInactive					= true;
				// Only the time of day of these parsed values is used; the date part, which is the
				// date at load, is replaced in UpdateTime.
				AmericanSessionTime							= DateTime.Parse("15:00");
				AsiaSessionTime								= DateTime.Parse("20:30");
			 	EuropeSessionTime							= DateTime.Parse("9:00");
				AsiaSessionArea_Colour						= Brushes.Gray;
				AsiaSessionArea_Opacity						= 30;
				EuropeSessionArea_Colour					= Brushes.Sienna;
				EuropeSessionArea_Opacity					= 20;
				AmericanSessionArea_Colour					= Brushes.SkyBlue;
				AmericanSessionArea_Opacity					= 10;
				// DashStyle settings go through StyleLine, where 1 is dashed and anything else
				// solid. With these defaults the range lines (2) are solid and the opening and
				// closing lines (1) are dashed.
				AsiaSessionMax_DashStyle					= 2;
				AsiaSessionMax_Colour						= Brushes.Gray;
				AsiaSessionMax_Width						= 1;
				AsiaSessionMin_DashStyle					= 2;
				AsiaSessionMin_Colour						= Brushes.Gray;
				AsiaSessionMin_Width						= 1;
				EuropeSessionMax_DashStyle					= 2;
				EuropeSessionMax_Colour						= Brushes.Sienna;
				EuropeSessionMax_Width						= 1;
				EuropeSessionMin_DashStyle					= 2;
				EuropeSessionMin_Colour						= Brushes.Sienna;
				EuropeSessionMin_Width						= 1;
				EuropeOpeningPrice_DashStyle				= 1;
				EuropeOpeningPrice_Colour					= Brushes.OrangeRed;
				EuropeOpeningPrice_Width					= 2;
				AmericanOpeningPrice_DashStyle				= 1;
				AmericanOpeningPrice_Colour					= Brushes.Lime;
				AmericanOpeningPrice_Width					= 2;
				PreviousCashSessionClosingPrice_DashStyle	= 1;
				PreviousCashSessionClosingPrice_Colour		= Brushes.White;
				PreviousCashSessionClosingPrice_Width		= 2;
            }
        }

        /// <summary>
        /// Returns Name alone as the label shown on the chart, in place of the platform's default
        /// label.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return Name;
            }
        }
		
		/// <summary>
		/// Maps the integer style setting to a dash style: 1 gives Dash, and any other value,
		/// including the default 2, gives Solid.
		/// </summary>
		private DashStyleHelper StyleLine (int dashStyle)
		{
			return (dashStyle == 1 ? DashStyleHelper.Dash : DashStyleHelper.Solid);
		}

		/// <summary>
		/// Resets every session and first-hour extreme to its sentinel (0 for highs, 9999999 for
		/// lows) and clears the weekend shift, so nothing from the previous cycle carries into the
		/// new one. It is called only from UpdateTime.
		/// </summary>
		void Init ()
		{
			AsiaSessionMax = 0;
			EuropeSessionMax = 0;
			AmericaSessionMax = 0;
			AsiaSessionMin = 9999999;
			EuropeSessionMin = 9999999;
			AmericaSessionMin = 9999999;
			EuropeSessionFirstHourMax = 0;
			EuropeSessionFirstHourMin = 9999999;
			AmericaSessionFirstHourMax = 0;
			AmericaSessionFirstHourMin = 9999999;
			WeekendShiftDays = 0;
		}
		
		/// <summary>
		/// Builds the session windows for the cycle that starts at the current bar, which is the
		/// Asia anchor bar. Example with 5-minute bars anchored Wednesday 20:30: Asia runs from
		/// 20:35 up to Thursday 9:05; Europe runs from 9:05 up to 15:05, with its first hour ending
		/// at 10:00; American runs from 15:05 up to Thursday 20:30, with its first hour ending at
		/// 16:00.
		/// </summary>
		void UpdateTime()
		{	
			Init();
			
			// Europe and American start times move to the next day and Asia stays on the anchor
			// bar's date. Each property keeps its time of day and drops its old date.
			AmericanSessionTime = (Time[0].Date.AddDays(1) + AmericanSessionTime.TimeOfDay);
			EuropeSessionTime   = (Time[0].Date.AddDays(1) + EuropeSessionTime.TimeOfDay);
			AsiaSessionTime     = (Time[0].Date + AsiaSessionTime.TimeOfDay);
			
			// A Friday anchor moves Europe and American to Monday: Friday 20:30 gives Europe
			// Monday 9:00 and an American end of Monday 20:30. The next two lines run on every
			// call and add 0 on other days.
			if (AsiaSessionTime.DayOfWeek == DayOfWeek.Friday) { WeekendShiftDays = 2; }
				AmericanSessionTime = AmericanSessionTime.AddDays(WeekendShiftDays);
				EuropeSessionTime = EuropeSessionTime.AddDays(WeekendShiftDays);
			
			// BarsPeriod.Value is added as minutes. With 5-minute bars Europe's first bar is the
			// one stamped 9:05, and the bar stamped 9:00 still falls in the Asia window.
			EuropeSessionBeginTime = EuropeSessionTime.AddMinutes(BarsPeriod.Value);
			// Europe ends where American starts, and Asia ends at Europe's start, so the range
			// lines drawn later reach to the next session's open.
			EuropeSessionEndTime = AmericanSessionTime;
			EuropeSessionFirstHourEndTime = EuropeSessionTime.AddHours(1);
			
			AmericanSessionBeginTime = AmericanSessionTime.AddMinutes(BarsPeriod.Value);
			// American ends at the next Asia anchor time: 1 day after this anchor, or 3 days after
			// a Friday anchor.
			AmericanSessionEndTime = AsiaSessionTime.AddDays(1 + WeekendShiftDays);
			AmericanSessionFirstHourEndTime = AmericanSessionTime.AddHours(1);
			
			AsiaSessionBeginTime = AsiaSessionTime.AddMinutes(BarsPeriod.Value);
			AsiaSessionEndTime = EuropeSessionTime;
		}
		
        /// <summary>
        /// Processes each closed bar: it detects the Asia anchor, then routes the bar to whichever
        /// session window contains its timestamp. The three windows are half-open and adjacent, so
        /// a bar lands in at most one of them. The anchor bar itself falls in none, because the new
        /// Asia window begins one period later.
        /// </summary>
        protected override void OnBarUpdate()
        {
			// Only the time of day is compared, since the property's date was overwritten at the
			// previous anchor. A matching bar sets the key and rebuilds the windows before the
			// checks below, so it is tested against the new windows.
			if (Time[0].TimeOfDay == AsiaSessionTime.TimeOfDay)
			{
				DayKey = Time[0].Date.ToString("yyyyMMdd");
				UpdateTime();
			}
				
				// Until an anchor bar has been seen, no extremes are tracked and nothing is drawn,
				// so data that starts mid-cycle shows nothing for that partial cycle.
				if (DayKey != "")
				{	
				// Asia Session										
				if (Time[0] >= AsiaSessionBeginTime && Time[0] < EuropeSessionBeginTime)
				{
					// This if has no braces and guards only the Draw.Line call; the high and low
					// updates below run on every Asia bar. The line sits at Close[1], the close of
					// the anchor bar, and extends to the American session's end.
					if (Time[0] == AsiaSessionBeginTime)
					Draw.Line(this,
						 ("CashCloseLine"+DayKey),false,
						 AsiaSessionBeginTime,Close[1], 
						 AmericanSessionEndTime,Close[1], 
						 PreviousCashSessionClosingPrice_Colour, 
						 StyleLine(PreviousCashSessionClosingPrice_DashStyle), 
						 PreviousCashSessionClosingPrice_Width);
										
						if ( High [0] > AsiaSessionMax )
						{AsiaSessionMax = High [0];}
						if ( Low [0] < AsiaSessionMin )
						{AsiaSessionMin = Low [0];}
				}
				
				// Europe Session
				if (Time[0] >= EuropeSessionBeginTime && Time[0] < AmericanSessionBeginTime)
				{	
					// On the first Europe bar the Asia window has just ended, so the Asia extremes
					// are final. The Asia box and its high and low lines are drawn once here, with
					// the lines reaching to the end of Europe.
					if (Time[0] == EuropeSessionBeginTime)
					{	
						Draw.Rectangle (this, 
							("AsiaZone"+DayKey),false, AsiaSessionBeginTime
							,AsiaSessionMax,AsiaSessionEndTime,
							AsiaSessionMin, Brushes.Transparent, 
							AsiaSessionArea_Colour,
							AsiaSessionArea_Opacity);

						Draw.Line (this, ("AsiaMaxLine"+DayKey),false, 
							AsiaSessionBeginTime,AsiaSessionMax, 
							EuropeSessionEndTime,AsiaSessionMax, 
							AsiaSessionMax_Colour, 
							StyleLine(AsiaSessionMax_DashStyle), 
							AsiaSessionMax_Width);
						
						Draw.Line (this, ("AsiaMinLine"+DayKey),false, 
							AsiaSessionBeginTime, AsiaSessionMin,
							EuropeSessionEndTime, AsiaSessionMin, 
							AsiaSessionMin_Colour, 
							StyleLine(AsiaSessionMin_DashStyle), 
							AsiaSessionMin_Width);
						
						// The Europe opening line uses the Open of this first Europe bar, not of
						// the bar stamped exactly at EuropeSessionTime.
						Draw.Line (this, ("EuropeOpeningLine"+DayKey),false, 
							EuropeSessionBeginTime, Open[0],
							EuropeSessionEndTime, Open[0], 
							EuropeOpeningPrice_Colour, 
							StyleLine(EuropeOpeningPrice_DashStyle), 
							EuropeOpeningPrice_Width);
					}
					
					// The bound is inclusive: with 5-minute bars, the bars stamped 9:05 through
					// 10:00 feed the first-hour range.
					if (Time[0] <= EuropeSessionFirstHourEndTime)
					{	
						if ( High [0] > EuropeSessionFirstHourMax )
						{EuropeSessionFirstHourMax = High [0];}
						if ( Low [0] < EuropeSessionFirstHourMin )
						{EuropeSessionFirstHourMin = Low [0];}
					}
					
					if ( High [0] > EuropeSessionMax )
					{EuropeSessionMax = High [0];}
					if ( Low [0] < EuropeSessionMin )
					{EuropeSessionMin = Low [0];}
				
					// Drawn once, on the bar stamped exactly at the first-hour end, after that
					// bar's values were added above; if no bar carries that timestamp, the
					// first-hour box is never drawn. Opacity is doubled, so the default 20 becomes
					// 40.
					if (Time[0] == EuropeSessionFirstHourEndTime)
					{	
						Draw.Rectangle (this, 
							("EuropeFirstHourZone"+DayKey),false, EuropeSessionBeginTime, 
							EuropeSessionFirstHourMax,EuropeSessionFirstHourEndTime,
							EuropeSessionFirstHourMin, Brushes.Transparent, 
							EuropeSessionArea_Colour,
							EuropeSessionArea_Opacity*2);
					}
						
						// Redrawn on every Europe bar under the same tag, so the one rectangle
						// follows the running high and low instead of being duplicated; its right
						// edge stays fixed at the session end.
						Draw.Rectangle (this, 
							("EuropeZone"+DayKey),false, EuropeSessionBeginTime,
							EuropeSessionMax,
							EuropeSessionEndTime,EuropeSessionMin,
							Brushes.Transparent, 
							EuropeSessionArea_Colour,
							EuropeSessionArea_Opacity);
				}
				
				// American Session
				if (Time[0] >= AmericanSessionBeginTime && Time[0] < AmericanSessionEndTime)
				{
					
					// On the first American bar the Europe extremes are final, so the Europe high
					// and low lines are drawn from Europe's begin time to the American end.
					if (Time[0] == AmericanSessionBeginTime)
					{	
						
						Draw.Line (this, ("EuropeMaxLine"+DayKey),
							false, EuropeSessionBeginTime,  EuropeSessionMax, 
							AmericanSessionEndTime, EuropeSessionMax, 
							EuropeSessionMax_Colour, 
							StyleLine(EuropeSessionMax_DashStyle), 
							EuropeSessionMax_Width);
						
						Draw.Line (this, ("EuropeMinLine"+DayKey),false, 
							EuropeSessionBeginTime, EuropeSessionMin, 
							AmericanSessionEndTime, EuropeSessionMin, 
							EuropeSessionMin_Colour, 
							StyleLine(EuropeSessionMin_DashStyle), 
							EuropeSessionMin_Width);
						
						Draw.Line (this, ("AmericanOpeningLine"+DayKey),false, 
							AmericanSessionBeginTime, Open[0], 
							AmericanSessionEndTime, Open[0], 
							AmericanOpeningPrice_Colour, 
							StyleLine(AmericanOpeningPrice_DashStyle), 
							AmericanOpeningPrice_Width);
						}
						
						// Same first-hour rule as Europe: the bound is inclusive, and the extremes
						// are updated before the first-hour box below is drawn.
						if (Time[0] <= AmericanSessionFirstHourEndTime)
						{	
							if ( High [0] > AmericaSessionFirstHourMax )
							{AmericaSessionFirstHourMax = High [0];}
							if ( Low [0] < AmericaSessionFirstHourMin )
							{AmericaSessionFirstHourMin = Low [0];}
						}
						
						if ( High [0] > AmericaSessionMax )
						{AmericaSessionMax = High [0];}
						if ( Low [0] < AmericaSessionMin )
						{AmericaSessionMin = Low [0];}
				

						// The default opacity of 10 doubles to 20 for this box, which is drawn
						// only if a bar is stamped exactly at the first-hour end.
						if (Time[0] == AmericanSessionFirstHourEndTime)
						{	
							Draw.Rectangle (this, 
								("AmericaFirstHourZone"+DayKey),false, AmericanSessionBeginTime, 
								AmericaSessionFirstHourMax,AmericanSessionFirstHourEndTime,
								AmericaSessionFirstHourMin, Brushes.Transparent, 
								AmericanSessionArea_Colour,
								AmericanSessionArea_Opacity*2);
						}
						
							// Updated on every American bar under one tag, stretching to the next
							// Asia anchor time.
							Draw.Rectangle (this, 
								("AmericanZone"+DayKey),false, AmericanSessionBeginTime,
								AmericaSessionMax,
								AmericanSessionEndTime,AmericaSessionMin,
								Brushes.Transparent, 
								AmericanSessionArea_Colour,
								AmericanSessionArea_Opacity);
				}
			}		
		}
		
		
        #region Properties
		
        #region Custom Input 
				
		/// <summary>
		/// The editor sets a time of day, but at run time UpdateTime replaces the whole value with
		/// a dated copy. Reading this property mid-run returns the latest projected session time,
		/// not the configured one.
		/// </summary>
		[NinjaScriptProperty]
        [PropertyEditor("NinjaTrader.Gui.Tools.TimeEditorKey")]
		[Display(Name="AmericanSessionTime", Order=1, GroupName="American Session")]
		public DateTime AmericanSessionTime
		{ get; set; }		
				
		[PropertyEditor("NinjaTrader.Gui.Tools.TimeEditorKey")]
		[NinjaScriptProperty]
		[Display(Name="AsiaSessionTime", Order=1, GroupName="Asia Session")]
		public DateTime AsiaSessionTime
		{ get; set; }		
				
		[NinjaScriptProperty]
		[PropertyEditor("NinjaTrader.Gui.Tools.TimeEditorKey")]
		[Display(Name="EuropeSessionTime", Order=1, GroupName="Europe Session")]
		public DateTime EuropeSessionTime
		{ get; set; }		
		

        /// <summary>
        /// Brush properties are excluded from XML; the hidden string property below carries the
        /// colour as text through Serialize.
        /// </summary>
        [XmlIgnore]
        [NinjaScriptProperty]
        [Display(Name="AsiaSessionArea_Colour", Order=2, GroupName="Asia Session")]
        public Brush AsiaSessionArea_Colour
        { get; set; }

        /// <summary>
        /// Hidden from the property grid; converts to and from the Brush above through
        /// Serialize.BrushToString and StringToBrush.
        /// </summary>
        [Browsable(false)]
        public string AsiaSessionArea_ColourSerializable
        {
            get { return Serialize.BrushToString(AsiaSessionArea_Colour); }
            set { AsiaSessionArea_Colour = Serialize.StringToBrush(value); }
        }
		
		/// <summary>
		/// Passed to Draw.Rectangle as the area opacity of the Asia box, which has no separate
		/// first-hour box.
		/// </summary>
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="AsiaSessionArea_Opacity %", Order=3, GroupName="Asia Session")]
		public int AsiaSessionArea_Opacity
		{ get; set; }

        [NinjaScriptProperty]
        [XmlIgnore]
		[Display(Name="EuropeSessionArea_Colour", Order=4, GroupName="Europe Session")]
		public Brush EuropeSessionArea_Colour
			{ get; set; }

        [Browsable(false)]
        public string EuropeSessionArea_ColourSerializable
        {
            get { return Serialize.BrushToString(EuropeSessionArea_Colour); }
            set { EuropeSessionArea_Colour = Serialize.StringToBrush(value); }
        }
		
		/// <summary>
		/// Area opacity of the Europe session box; the Europe first-hour box uses twice this value.
		/// </summary>
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="EuropeSessionArea_Opacity %", Order=5, GroupName="Europe Session")]
		public int EuropeSessionArea_Opacity
		{ get; set; }

        [NinjaScriptProperty]
        [Display(Name="AmericanSessionArea_Colour", Order=6, GroupName="American Session")]
        [XmlIgnore]
        public Brush AmericanSessionArea_Colour
        { get; set; }

        [Browsable(false)]
        public string AmericanSessionArea_ColourSerializable
        {
            get { return Serialize.BrushToString(AmericanSessionArea_Colour); }
            set { AmericanSessionArea_Colour = Serialize.StringToBrush(value); }
        }
		
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="AmericanSessionArea_Opacity %", Order=7, GroupName="American Session")]
		public int AmericanSessionArea_Opacity
		{ get; set; }

        /// <summary>
        /// The value goes through StyleLine, where 1 is Dash and any other value Solid; the Range
        /// attribute rejects values below 1.
        /// </summary>
        [Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="AsiaSessionMax_DashStyle", Description="1 to Dash, 2 to Solid", Order=8, GroupName="Asia Session")]
		public int AsiaSessionMax_DashStyle
			{ get; set; }
		
        [NinjaScriptProperty]
        [XmlIgnore]
		[Display(Name="AsiaSessionMax_Colour", Order=9, GroupName="Asia Session")]
		public Brush AsiaSessionMax_Colour
        { get; set; }

        [Browsable(false)]
        public string AsiaSessionMax_ColourSerializable
        {
            get { return Serialize.BrushToString(AsiaSessionMax_Colour); }
            set { AsiaSessionMax_Colour = Serialize.StringToBrush(value); }
        }
		
		/// <summary>
		/// Passed to Draw.Line as the width of the Asia high line.
		/// </summary>
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="AsiaSessionMax_Width", Order=10, GroupName="Asia Session")]
		public int AsiaSessionMax_Width
		{ get; set; }

        [Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="AsiaSessionMin_DashStyle", Description="1 to Dash, 2 to Solid", Order=11, GroupName="Asia Session")]
		public int AsiaSessionMin_DashStyle
			{ get; set; }
		
        [NinjaScriptProperty]
        [XmlIgnore]
		[Display(Name="AsiaSessionMin_Colour", Order=12, GroupName="Asia Session")]
		public Brush AsiaSessionMin_Colour
        { get; set; }

        [Browsable(false)]
        public string AsiaSessionMin_ColourSerializable
        {
            get { return Serialize.BrushToString(AsiaSessionMin_Colour); }
            set { AsiaSessionMin_Colour = Serialize.StringToBrush(value); }
        }
		
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="AsiaSessionMin_Width", Order=13, GroupName="Asia Session")]
		public int AsiaSessionMin_Width
		{ get; set; }

		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="EuropeSessionMax_DashStyle", Description="1 to Dash, 2 to Solid", Order=14, GroupName="Europe Session")]
		public int EuropeSessionMax_DashStyle
			{ get; set; }
		
        [NinjaScriptProperty]
        [XmlIgnore]
		[Display(Name="EuropeSessionMax_Colour", Order=15, GroupName="Europe Session")]
		public Brush EuropeSessionMax_Colour
        { get; set; }

        [Browsable(false)]
        public string EuropeSessionMax_ColourSerializable
        {
            get { return Serialize.BrushToString(EuropeSessionMax_Colour); }
            set { EuropeSessionMax_Colour = Serialize.StringToBrush(value); }
        }
		
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="EuropeSessionMax_Width", Order=16, GroupName="Europe Session")]
		public int EuropeSessionMax_Width
		{ get; set; }
		
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="EuropeSessionMin_DashStyle", Description="1 to Dash, 2 to Solid", Order=17, GroupName="Europe Session")]
		public int EuropeSessionMin_DashStyle
			{ get; set; }
		
        [NinjaScriptProperty]
        [XmlIgnore]
		[Display(Name="EuropeSessionMin_Colour", Order=18, GroupName="Europe Session")]
		public Brush EuropeSessionMin_Colour
        { get; set; }

        [Browsable(false)]
        public string EuropeSessionMin_ColourSerializable
        {
            get { return Serialize.BrushToString(EuropeSessionMin_Colour); }
            set { EuropeSessionMin_Colour = Serialize.StringToBrush(value); }
        }
		
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="EuropeSessionMin_Width", Order=19, GroupName="Europe Session")]
		public int EuropeSessionMin_Width
		{ get; set; }

		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="EuropeOpeningPrice_DashStyle", Description="1 to Dash, 2 to Solid", Order=20, GroupName="Europe Session")]
		public int EuropeOpeningPrice_DashStyle
			{ get; set; }
		
        [NinjaScriptProperty]
        [XmlIgnore]
		[Display(Name="EuropeOpeningPrice_Colour", Order=21, GroupName="Europe Session")]
		public Brush EuropeOpeningPrice_Colour
        { get; set; }

        [Browsable(false)]
        public string EuropeOpeningPrice_ColourSerializable
        {
            get { return Serialize.BrushToString(EuropeOpeningPrice_Colour); }
            set { EuropeOpeningPrice_Colour = Serialize.StringToBrush(value); }
        }
		
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="EuropeOpeningPrice_Width", Order=22, GroupName="Europe Session")]
		public int EuropeOpeningPrice_Width
		{ get; set; }

		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="AmericanOpeningPrice_DashStyle", Description="1 to Dash, 2 to Solid", Order=23, GroupName="American Session")]
		public int AmericanOpeningPrice_DashStyle
			{ get; set; }
		
        [NinjaScriptProperty]
        [XmlIgnore]
		[Display(Name="AmericanOpeningPrice_Colour", Order=24, GroupName="American Session")]
		public Brush AmericanOpeningPrice_Colour
        { get; set; }

        [Browsable(false)]
        public string AmericanOpeningPrice_ColourSerializable
        {
            get { return Serialize.BrushToString(AmericanOpeningPrice_Colour); }
            set { AmericanOpeningPrice_Colour = Serialize.StringToBrush(value); }
        }
		
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="AmericanOpeningPrice_Width", Order=25, GroupName="American Session")]
		public int AmericanOpeningPrice_Width
		{ get; set; }

		/// <summary>
		/// Style of the line at the anchor bar's close, which spans from the first Asia bar to the
		/// American session's end; the editor shows it under the American Session group.
		/// </summary>
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="PreviousCashSessionClosingPrice_DashStyle", Description="1 to Dash, 2 to Solid", Order=26, GroupName="American Session")]
		public int PreviousCashSessionClosingPrice_DashStyle
			{ get; set; }
		
        [NinjaScriptProperty]
        [XmlIgnore]
		[Display(Name="PreviousCashSessionClosingPrice_Colour", Order=27, GroupName="American Session")]
		public Brush PreviousCashSessionClosingPrice_Colour
        { get; set; }

        [Browsable(false)]
        public string PreviousCashSessionClosingPrice_ColourSerializable
        {
            get { return Serialize.BrushToString(PreviousCashSessionClosingPrice_Colour); }
            set { PreviousCashSessionClosingPrice_Colour = Serialize.StringToBrush(value); }
        }
		
		/// <summary>
		/// Width of that closing-price line, passed to Draw.Line on the first Asia bar of each
		/// cycle.
		/// </summary>
		[Range(1, int.MaxValue), NinjaScriptProperty]
		[Display(Name="PreviousCashSessionClosingPrice_Width", Order=28, GroupName="American Session")]
		public int PreviousCashSessionClosingPrice_Width
		{ get; set; }
        #endregion

        #endregion
    }
}
