/*
 * Holds the settings of a single-line input field tagged with the type code TEinzField. Save and
 * Load call the base class first, then handle this field's own string, bool and int values under
 * fixed element names.
 */
using System;
using System.Xml;

namespace FormMakerLogic.Model
{
	public class SingleLineData : AFormFieldData
	{
		/// <summary>
		/// Members take the default values 0 to 5, from Input through Pattern, so inserting a
		/// member in the middle renumbers the rest.
		/// </summary>
		public enum MandatoryType
		{
			Input,			// Beliebige Eingabe = irgendetwas aber nicht leer
			Email,			// EMail Adresse
			Number,			// eine Zahnenzahl
			MinimumLength,  // Mindestlänger
			Url,            // Url
			Pattern         // einem beliebigen Pattern: https://www.w3schools.com/tags/att_input_pattern.asp
		}

		public const string TYPE = "TEinzField";

		private string vorgabewert = "";    // Text oder das Format auf den $_SESSION umzulenken ist

		private string groesse = "15";
		private string maxLaenge = "100";
		private bool vorgabeloeschen;
		private int pflichttyp;
		private string mindestLaenge = "";

		public SingleLineData() : base()
		{
			// Basisinitialisierung
			typ = TYPE;
		}

		public override void Save(XmlDocument doc, XmlElement n)
		{
			base.Save(doc, n);
			// Einträge hartcodiert
			LoadSaveLogic.AddElement(doc, n, "groesse", groesse);
			LoadSaveLogic.AddElement(doc, n, "maxLaenge", maxLaenge);
			LoadSaveLogic.AddElement(doc, n, "vorgabeloeschen", vorgabeloeschen);
			LoadSaveLogic.AddElement(doc, n, "pflichttyp", pflichttyp);
			LoadSaveLogic.AddElement(doc, n, "mindestLaenge", mindestLaenge);
			LoadSaveLogic.AddElement(doc, n, "vorgabewert", Vorgabewert);
			
		}

		public override void Load(XmlNode n)
		{
			base.Load(n);

			// Einträge hartcodiert
			groesse = LoadSaveLogic.GetNode(n, "groesse", "");
			// These fallbacks differ from the field initializers: a node without groesse or
			// maxLaenge loads as an empty string, not 15 or 100.
			maxLaenge = LoadSaveLogic.GetNode(n, "maxLaenge","");
			vorgabeloeschen = LoadSaveLogic.GetNode(n, "vorgabeloeschen", false);
			string val = LoadSaveLogic.GetNode(n, "pflichttyp", "0");
			// Non-numeric text makes Convert.ToInt32 throw a FormatException, while the fallback
			// "0" gives 0.
			pflichttyp = Convert.ToInt32(val);
			mindestLaenge = LoadSaveLogic.GetNode(n, "mindestLaenge", "");
			// Only Vorgabewert is assigned through its property here; the other values are written
			// straight to the fields.
			Vorgabewert = LoadSaveLogic.GetNode(n, "vorgabewert", "");
			
				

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

		public string MaxLaenge
		{
			get => maxLaenge;
			set => Set(() => MaxLaenge, ref maxLaenge, value);
		}

		public bool Vorgabeloeschen
		{
			get => vorgabeloeschen;
			set => Set(() => Vorgabeloeschen, ref vorgabeloeschen, value);
		}

		public int Pflichttyp
		{
			get => pflichttyp;
			set => Set(() => Pflichttyp, ref pflichttyp, value);
		}

		public string MindestLaenge
		{
			get => mindestLaenge;
			set => Set(() => MindestLaenge, ref mindestLaenge, value);
		}
	}
}
