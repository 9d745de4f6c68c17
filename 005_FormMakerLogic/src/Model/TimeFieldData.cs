/*
 * Holds the settings of a time field tagged TTimeField: a default value, size, start and end
 * times, a step interval and a read-only flag. Save appends these after the base class's elements,
 * writing the two times in the round-trip "o" format. Load parses them back, falling back to fixed
 * values for anything absent.
 */
using CalroTro.DateAndTime;
using System;
using System.Xml;

namespace FormMakerLogic.Model
{
	public class TimeFieldData : AFormFieldData
	{
		public const string TYPE = "TTimeField";

		private string vorgabewert = "";    // Text oder das Format auf den $_SESSION umzulenken ist

		private string groesse = "";
		private bool vorgabeloeschen;
		private DateTime start;
		private DateTime end;
		private int interval = 15;


		private bool readOnly = true;

		public TimeFieldData() : base()
		{
			// Basisinitialisierung
			typ = TYPE;
			// Start and end are derived from the current date and time through
			// DateHelper.ChangeTime, using 6 and 23 as the first time arguments.
			start = DateHelper.ChangeTime( DateTime.Now, 6, 0, 0, 0);
			end = DateHelper.ChangeTime(DateTime.Now, 23, 0, 0, 0);
		}

		public override void Save(XmlDocument doc, XmlElement n)
		{
			base.Save(doc, n);
			// Einträge hartcodiert
			LoadSaveLogic.AddElement(doc, n, "vorgabewert", vorgabewert);
			LoadSaveLogic.AddElement(doc, n, "groesse", groesse);
			LoadSaveLogic.AddElement(doc, n, "vorgabeloeschen", vorgabeloeschen);
			// The round-trip "o" format carries fractional seconds and, for local or UTC values,
			// the offset, which DateTime.Parse in Load accepts under any current culture.
			LoadSaveLogic.AddElement(doc, n, "start", start.ToString("o"));
			LoadSaveLogic.AddElement(doc, n, "end", end.ToString("o"));
			LoadSaveLogic.AddElement(doc, n, "interval", interval.ToString());
			LoadSaveLogic.AddElement(doc, n, "readOnly", readOnly.ToString());
		}

		public override void Load(XmlNode n)
		{
			base.Load(n);

			// Einträge hartcodiert
			groesse = LoadSaveLogic.GetNode(n, "groesse", "");
			vorgabeloeschen = LoadSaveLogic.GetNode(n, "vorgabeloeschen", false);
			Vorgabewert = LoadSaveLogic.GetNode(n, "vorgabewert", "");
			// A missing interval loads as 30, not the initializer's 15, and non-numeric text makes
			// Convert.ToInt32 throw.
			Interval = Convert.ToInt32(LoadSaveLogic.GetNode(n, "interval", "30"));
			ReadOnly = LoadSaveLogic.GetNode(n, "readOnly", true);
			// The fallbacks rebuild the constructor's defaults from the current time at load, so
			// they vary with when the file is opened.
			Start = DateTime.Parse(LoadSaveLogic.GetNode(n, "start",DateHelper.ChangeTime(DateTime.Now, 6, 0, 0, 0).ToString("o")));
			End = DateTime.Parse(LoadSaveLogic.GetNode(n, "end", DateHelper.ChangeTime(DateTime.Now, 23, 0, 0, 0).ToString("o")));
		}


		public string Vorgabewert
		{
			get => vorgabewert;
			set => Set(() => Vorgabewert, ref vorgabewert, value);
		}

		public string Groesse
		{
			get => groesse;
			set => Set(() => Groesse, ref groesse, value);
		}


		public bool Vorgabeloeschen
		{
			get => vorgabeloeschen;
			set => Set(() => Vorgabeloeschen, ref vorgabeloeschen, value);
		}

		public DateTime Start
		{
			get => start;
			set => Set(() => Start, ref start, value);
		}

		public DateTime End
		{
			get => end;
			set => Set(() => End, ref end, value);
		}

		public int Interval
		{
			get => interval;
			set => Set(() => Interval, ref interval, value);
		}

		public bool ReadOnly { get => readOnly; set => Set<bool>(()=>ReadOnly, ref readOnly, value); }
	}
}
