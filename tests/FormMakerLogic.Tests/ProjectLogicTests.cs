/*
 * Tests the project life cycle on the ProjectLogic singleton: New, SaveAs and Save, Load,
 * LoadTemplateFile, and the check for duplicate field names. The round trip test uses reflection
 * to give every settable string, int and bool property of the model and its style data a value
 * other than its default. It then adds one field of each type, saves, resets and loads, and
 * compares property maps taken before and after. Fields are compared by the XML their own Save
 * writes, so any member a field saves is covered without listing it here. Notifications and
 * TempDir come from the base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using CalroTro;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;
using Xunit;

namespace FormMakerLogic.Tests
{
    public class ProjectLogicTests : ProjectTestBase
    {
        private static ProjectLogic Logic => ProjectLogic.Instance;

        /// <summary>
        /// These properties are skipped by PlainProperties, so they are neither changed nor
        /// compared in the round trip.
        /// </summary>
        private static readonly string[] NotInFile = { "IsLicensed", "LinkBootstrap", "LinkJQuery", "LinkJQueryUI", "LinkJQueryUICss", "LinkW3CSS" };

        /// <summary>
        /// The settable string, int and bool properties a type declares itself.
        /// </summary>
        private static IEnumerable<PropertyInfo> PlainProperties(Type type)
        {
            // DeclaredOnly skips inherited properties, so each of DataModel, W3CSSData and
            // BootstrapData is checked for its own members; read-only properties and other types
            // are left out.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(p => p.CanWrite && !NotInFile.Contains(p.Name) &&
                            (p.PropertyType == typeof(string) || p.PropertyType == typeof(int) || p.PropertyType == typeof(bool)));
        }

        /// <summary>
        /// Gives every plain property a value different from its default.
        /// </summary>
        private static void Change(object obj)
        {
            foreach (var p in PlainProperties(obj.GetType()))
            {
                object v = p.GetValue(obj, null);
                // Strings become "v_" plus the name, ints go up by 7 and bools flip, e.g. 0
                // becomes 7 and false becomes true, so each value differs from what it was.
                p.SetValue(obj, p.PropertyType == typeof(string) ? "v_" + p.Name : p.PropertyType == typeof(int) ? (object)((int)v + 7) : !(bool)v, null);
            }
        }

        /// <summary>
        /// The field's saved form under a "feld" element, as text, so two fields compare equal when
        /// they save the same XML.
        /// </summary>
        private static string Xml(AFormFieldData field)
        {
            var doc = new XmlDocument();
            XmlElement n = doc.CreateElement("feld");
            field.Save(doc, n);
            return n.OuterXml;
        }

        /// <summary>
        /// One field of each type, with most members set away from their defaults, including nested
        /// checkboxes, sub-fields, items and exception dates.
        /// </summary>
        private static List<AFormFieldData> FieldOfEveryType()
        {
            var single = new SingleLineData { Name = "name", Beschriftung = "Name", BeschriftungNach = "after", TooltipText = "tip", Meldung = "msg", Pattern = "[a-z]+", Pflicht = true, Cookie = true, CheckboxField = true, WidthPercent = 40, Vorgabewert = "x", Groesse = "20", MaxLaenge = "50", Vorgabeloeschen = true, Pflichttyp = 5, MindestLaenge = "3" };
            var dropDown = new DropDownData { Felder = "a\r\nb", Multiple = true, Groesse = "3", Vorgabewert = "b" };
            var list = new CheckboxListData { Name = "list", SingleLine = true };
            list.Checkboxes.Add(new CheckboxData { Name = "c1", Checked = true });
            list.Checkboxes.Add(new CheckboxData { Name = "c2", Vorgabewert = "yes" });
            var upload = new FileUploadData { Multiple = true, AllowImageFiles = true, ErrorMessageFileExtentions = "only *EXT*" };
            upload.AddFileExtension("pdf");
            var calendar = new CalendarData { StartYear = 2030, EndYear = 2031, RelativeDateToday = true, RelativeDateDays = -3, CheckWeekSat = true, CheckWeekSu = true, MouseOverHintAvailable = "free", MouseOverHintUnavailable = "taken" };
            // This date is relative to today, so the check after loading does not depend on the
            // day the test runs.
            calendar.CalendarExceptionDates.Add(new CalendarExceptionDate { DateFrom = DateTime.Today.AddDays(1), DateTo = DateTime.Today.AddDays(3) });
            // A day picked in the calendar dialog carries no time zone.
            calendar.CalendarExceptionDates.Add(new CalendarExceptionDate { DateFrom = new DateTime(2030, 5, 3), DateTo = new DateTime(2030, 5, 4) });
            var popup = new PopupSelectField { ItemSelectCount = 2, MustSelectItem = true, ReadOnly = false, ButtonOK = "Fine", SelectionErrorMessage = "pick" };
            popup.Items.Add(new PopupSelectItem { Text = "red", Preselected = true, AlwaysSelected = true });
            var columns = new MultiColumnField { Name = "cols" };
            columns.SubFields.Add(new SingleLineData { Name = "left" });
            columns.SubFields.Add(new CheckboxData { Name = "right", Link = true, LinkUrl = "https://example.org", LinkNewWindow = true });
            var page = new MultiPageField { Name = "page1" };
            page.SubFields.Add(new MultiLineData { Name = "text", ZeichenAnzeige = true, ZeichenAnzeigeText = "left", Hoehe = "7", Breite = "30", Meldung = "required" });
            return new List<AFormFieldData>
            {
                single, new PasswordData { Name = "pw", Vorgabewert = "p", MaxLaenge = "8" }, dropDown,
                new RadioButtonData { Felder = "x\r\ny", Singleline = true, Vorgabewert = "y" }, list,
                new IntermediateTextData { Beschriftung = "<b>Hi</b>", Transmit = true }, upload, calendar,
                new SignatureFieldData { PenSize = 9, ClearButton = true, BorderType = "dashed", ActivateDeactivate = true },
                popup, new TimeFieldData { Interval = 30, ReadOnly = false, Vorgabewert = "10:00" },
                new SeparatorField { Width = 50, MarginTop = 5, MarginBottom = 6 }, columns, page
            };
        }

        /// <summary>
        /// Changes to fields, title and form type must all be reset by New, and it must send both
        /// notifications.
        /// </summary>
        [Fact]
        public void NewGivesAnEmptyProject()
        {
            Logic.Model.FormFields.Add(new SingleLineData { Name = "a" });
            Logic.Model.EdtTitel = "title";
            Logic.Model.ComboFormType = 2;

            Logic.New();

            Assert.Empty(Logic.Model.FormFields);
            Assert.Equal("", Logic.Model.EdtTitel);
            Assert.Equal(0, Logic.Model.ComboFormType);
            Assert.Equal("utf-8", Logic.Model.Encoding);
            Assert.False(Logic.Saved);
            Assert.False(Logic.Dirty);
            // An unsaved project shows the new-file name in place of a file name.
            Assert.Equal(LogicResources.NewFileName, Logic.GetShownFileName());
            Assert.Contains(ProjectLogic.NotificationType.ModelUpdated, Notifications);
            Assert.Contains(ProjectLogic.NotificationType.LoadProject, Notifications);
        }

        [Fact]
        public void SaveThenOpenGivesBackEveryMemberAndEveryFieldType()
        {
            DataModel m = Logic.Model;
            Change(m);
            Change(m.W3cssData);
            Change(m.BootstrapData);
            // Styles are set to entries of their lists, so after loading they must be the same
            // list entries, not equal copies.
            m.W3cssData.FieldStyle = m.W3cssData.FieldStyles[2];
            m.BootstrapData.FieldStyle = m.BootstrapData.FieldStyles[3];
            m.TooltipStyle = TooltipStyle.DefaultInfoHint;
            m.ExportWizardData.SelectedOption = 1;
            m.ExportWizardData.EmbeddedIFrame.Height = "555";
            m.UploadServiceData.UploadID = "id-42";
            var fields = FieldOfEveryType();
            fields.ForEach(m.FormFields.Add);
            // The snapshots are taken before saving and compared after loading.
            var expected = PlainProperties(typeof(DataModel)).ToDictionary(p => p.Name, p => p.GetValue(m, null));
            var w3css = PlainProperties(typeof(W3CSSData)).ToDictionary(p => p.Name, p => p.GetValue(m.W3cssData, null));
            var bootstrap = PlainProperties(typeof(BootstrapData)).ToDictionary(p => p.Name, p => p.GetValue(m.BootstrapData, null));
            string file = Path.Combine(TempDir, "roundtrip.daf");

            // Saved and opened in a time zone behind UTC.
            string zone = Environment.GetEnvironmentVariable("TZ");
            // TZ picks the local zone here, and ClearCachedData makes TimeZoneInfo read it again;
            // the finally block puts both back even if saving or loading throws.
            Environment.SetEnvironmentVariable("TZ", "America/New_York");
            TimeZoneInfo.ClearCachedData();
            try
            {
                Logic.SaveAs(file);
                // New in between makes sure the values come from the file and not from the old
                // model.
                Logic.New();
                Logic.Load(file);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }

            // Load fills the same model object that New reset, so code holding Logic.Model keeps a
            // valid reference.
            Assert.Same(m, Logic.Model);
            Assert.Equal(expected, PlainProperties(typeof(DataModel)).ToDictionary(p => p.Name, p => p.GetValue(m, null)));
            Assert.Equal(w3css, PlainProperties(typeof(W3CSSData)).ToDictionary(p => p.Name, p => p.GetValue(m.W3cssData, null)));
            Assert.Equal(bootstrap, PlainProperties(typeof(BootstrapData)).ToDictionary(p => p.Name, p => p.GetValue(m.BootstrapData, null)));
            Assert.Same(m.W3cssData.FieldStyles[2], m.W3cssData.FieldStyle);
            Assert.Same(m.BootstrapData.FieldStyles[3], m.BootstrapData.FieldStyle);
            Assert.Same(TooltipStyle.DefaultInfoHint, m.TooltipStyle);
            Assert.Equal(1, m.ExportWizardData.SelectedOption);
            Assert.Equal("555", m.ExportWizardData.EmbeddedIFrame.Height);
            Assert.Equal("id-42", m.UploadServiceData.UploadID);
            Assert.Equal(fields.Select(f => f.GetType()), m.FormFields.Select(f => f.GetType()));
            // Each field's saved XML matches after the round trip, in the same order and with the
            // same types.
            Assert.Equal(fields.Select(Xml), m.FormFields.Select(Xml));
            // An exception date comes back on the same calendar day.
            Assert.Equal(DateTime.Today.AddDays(1), ((CalendarData)m.FormFields[7]).CalendarExceptionDates[0].DateFrom);
            Assert.Equal(new DateTime(2030, 5, 3), ((CalendarData)m.FormFields[7]).CalendarExceptionDates[1].DateFrom);
        }

        [Fact]
        public void SaveAsNamesTheProjectAndClearsDirty()
        {
            string file = Path.Combine(TempDir, "contact.daf");
            // A new project has no file yet.
            Assert.False(Logic.Saved);

            Logic.Model.EdtTitel = "Contact";
            // Changing a model property marks the project dirty.
            Assert.True(Logic.Dirty);
            Logic.SaveAs(file);

            Assert.True(Logic.Saved);
            Assert.False(Logic.Dirty);
            // The shown name is the file name without its folder.
            Assert.Equal("contact.daf", Logic.GetShownFileName());
            Assert.Contains(ProjectLogic.NotificationType.LoadProject, Notifications);
            // The saved file goes first in the recent files list.
            Assert.Equal(file, RecentlyUsedFiles.GetInstance().Items[0]);

            Logic.Model.EdtTitel = "Contact us";
            // Save writes to the file SaveAs named; loading it back shows the later title.
            Logic.Save();
            Logic.New();
            Logic.Load(file);
            Assert.Equal("Contact us", Logic.Model.EdtTitel);
        }

        [Fact]
        public void OpeningAMissingOrCorruptFileThrowsAndKeepsTheProject()
        {
            string corrupt = Path.Combine(TempDir, "corrupt.daf");
            // An element that is never closed makes loading throw XmlException.
            File.WriteAllText(corrupt, "<xml><feld>");
            Logic.Model.FormFields.Add(new SingleLineData { Name = "kept" });

            // Neither failure may replace the fields or mark the project as saved.
            Assert.Throws<FileNotFoundException>(() => Logic.Load(Path.Combine(TempDir, "missing.daf")));
            Assert.Throws<XmlException>(() => Logic.Load(corrupt));

            Assert.Equal("kept", Logic.Model.FormFields.Single().Name);
            Assert.False(Logic.Saved);
        }

        [Fact]
        public void LoadTemplateFileStartsAnUnsavedProjectInTheLanguage()
        {
            // The project is saved first, so the later checks show that loading a template turns
            // Saved off again.
            AppSettings.Lang = "de";
            Logic.SaveAs(Path.Combine(TempDir, "before.daf"));

            // The template comes in the current language, here German, with its field names and
            // drop-down entries.
            Logic.LoadTemplateFile("wizard\\booking_");

            Assert.Equal("Buchungsanfrage", Logic.Model.EdtFormTitel);
            Assert.Equal("Senden", Logic.Model.EdtSendenButton);
            Assert.Equal(new[] { "name", "email", "arrival", "departure", "persons", "message" }, Logic.Model.FormFields.Select(f => f.Name));
            // Drop-down entries are stored with CRLF between them.
            Assert.Equal("1\r\n2\r\n3\r\n4\r\n5\r\n6", ((DropDownData)Logic.Model.FormFields[4]).Felder);
            Assert.False(Logic.Saved);
            // A freshly loaded template is neither saved nor dirty.
            Assert.False(Logic.Dirty);
        }

        [Fact]
        public void FieldNameExistsExceptForTheEditedField()
        {
            var email = new SingleLineData { Name = "email" };
            var page = new MultiPageField();
            page.SubFields.Add(email);
            Logic.Model.FormFields.Add(page);

            // The search also looks into a page's sub-fields; with the second argument true, only
            // the exact object being edited is left out, so another object with the same name
            // still counts as a match.
            Assert.True(Validation.FormFieldExists.FieldExists("email", false, new SingleLineData()));
            Assert.False(Validation.FormFieldExists.FieldExists("email", true, email));
            Assert.True(Validation.FormFieldExists.FieldExists("email", true, new SingleLineData()));
            Assert.False(Validation.FormFieldExists.FieldExists("phone", false, new SingleLineData()));
        }
    }
}
