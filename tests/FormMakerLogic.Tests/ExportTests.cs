/*
 * Exports the project model held by the ProjectLogic singleton with the Exporter singleton and
 * checks the HTML text. For each field type and form type it looks for the expected names,
 * required marks, escaped messages, scripts and markup. Tests fill the model, call GenerateHtml,
 * ExportToFile or the inline frame generator, and then search the result with Contains,
 * DoesNotContain or counts made by Split. Field and AddFieldOfEveryType build required, labelled
 * fields, so the same set serves the single-page and the multi-page tests.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using FormMakerLogic.Export;
using FormMakerLogic.Export.W3CSS;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;
using FormMakerLogic.Model.ExportWizard;
using Xunit;

namespace FormMakerLogic.Tests
{
    public class ExportTests : ProjectTestBase
    {
        private static DataModel Model => ProjectLogic.Instance.Model;

        /// <summary>
        /// Sets name and label, makes the field required, and returns the same object so it can be
        /// built inline inside an array or a collection initialiser.
        /// </summary>
        private static T Field<T>(T field, string name, string label) where T : AFormFieldData
        {
            field.Name = name;
            field.Beschriftung = label;
            field.Pflicht = true;
            return field;
        }

        /// <summary>
        /// One required field of every input type, with its name and its label, as the dialogs make them.
        /// </summary>
        private static void AddFieldOfEveryType(Collection<AFormFieldData> fields)
        {
            // The checkbox list holds one checkbox named "red", the popup one item, and the
            // multi-column field two required sub-fields; these are then added as single entries.
            var list = Field(new CheckboxListData(), "colours", "Colours");
            list.Checkboxes.Add(Field(new CheckboxData(), "red", "Red"));
            var popup = Field(new PopupSelectField(), "popup", "Popup");
            popup.Items.Add(new PopupSelectItem { Text = "One" });
            var columns = new MultiColumnField();
            columns.SubFields.Add(Field(new SingleLineData(), "first", "First"));
            columns.SubFields.Add(Field(new SingleLineData(), "last", "Last"));
            // The intermediate text and the separator are not passed through Field, so they have
            // no name and are not required.
            foreach (var field in new AFormFieldData[] {
                Field(new SingleLineData(), "name", "Name"), Field(new CalendarData(), "date", "Date"),
                Field(new CheckboxData(), "agree", "Agree"), list, Field(new DropDownData { Felder = "Berlin\r\nParis", Multiple = true }, "city", "City"),
                Field(new FileUploadData(), "upload", "File"), Field(new MultiLineData(), "message", "Message"),
                Field(new PasswordData(), "pw", "Password"), popup, Field(new RadioButtonData { Felder = "m\r\nf" }, "gender", "Gender"),
                Field(new SignatureFieldData(), "sig", "Sign \"here\""), Field(new TimeFieldData(), "time", "Time \"from\""), columns,
                new IntermediateTextData { Beschriftung = "Between the fields" }, new SeparatorField() })
            {
                fields.Add(field);
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void ExportsAFieldOfEveryTypeWithLabelsMarksAndScripts(int formType)
        {
            Model.ComboFormType = formType;
            Model.MarkMandatory = true;
            Model.MarkMandatoryStr = "(!)";
            AddFieldOfEveryType(Model.FormFields);
            // Only the "name" field gets its own message; it must come out in that field's
            // oninvalid handler.
            Model.FormFields.First(f => f.Name == "name").Meldung = "Don't leave this empty";

            string html = Exporter.Instance.GenerateHtml();

            // Each required field the helper returns must appear with its name and its marked
            // label.
            foreach (var field in ModelHelper.GetAllFormFields(Model.FormFields).Where(f => f.Pflicht))
            {
                // A checkbox list sends its checkboxes, not itself.
                Assert.Contains("name=\"" + (field is CheckboxListData ? "red" : field.Name), html);
                // The mark follows the label directly, e.g. "Name(!)".
                Assert.Contains(field.Beschriftung + "(!)", html);
            }
            // A multiple drop-down is written with "[]" after its name, so the form sends all
            // chosen values.
            Assert.Contains("name=\"city[]\"", html);
            Assert.Contains("Between the fields", html);
            // The message sits in a JavaScript string inside an HTML attribute: the apostrophe is
            // written as the entity &#39; with a backslash before it.
            Assert.Contains("oninvalid=\"this.setCustomValidity('Don\\&#39;t leave this empty')\"", html);
            Assert.Contains("function chkFormular()", html);
            // The checkbox list's default error is followed by the list's label in escaped quotes.
            Assert.Contains(LogicResources.CheckboxListDefaultError + " \\\"Colours\\\"", html);
            // A label's quotes are escaped in the required scripts' default messages.
            Assert.Contains(" Sign \\\"here\\\" ", html);
            // A label with quotes is never written with raw quotes inside the script text checked
            // here.
            Assert.DoesNotContain(" Time \"from\" ", html);
            Assert.Contains("function daSubmit()", html);
            Assert.Contains("$(\"#date\").datepicker(", html);
            Assert.Contains("new SignaturePad(", html);
            Assert.Contains("id=\"timepicker_time\"", html);
            Assert.Contains("id=\"id_dialog_popup\"", html);
            Assert.Contains("<form name=\"" + Model.FormName + "\"", html);
            // No template placeholder may be left in the page: neither the fields marker nor any
            // {# tag.
            Assert.DoesNotContain("<!-- FIELDS -->", html);
            Assert.DoesNotContain("{#", html);
            // Unlicensed, the page ends with one of the test-version notes.
            Assert.Contains(Enumerable.Range(1, 7), i => html.Contains(LogicResources.ResourceManager.GetString("CreatedWithTestVersion" + i)));
        }

        /// <summary>
        /// A required radio group's script clears the custom message on the first button, so the
        /// buttons must have ids made from the name plus a zero-based index.
        /// </summary>
        [Fact]
        public void StandardRadioGroupHasTheIdsTheRequiredScriptClears()
        {
            Model.ComboFormType = 0;
            Model.FormFields.Add(Field(new RadioButtonData { Felder = "m\r\nf", Meldung = "Don't leave this empty" }, "gender", "Gender"));

            string html = Exporter.Instance.GenerateHtml();

            Assert.Contains("getElementById('gender0').setCustomValidity('')", html);
            Assert.Contains("oninvalid=\"this.setCustomValidity('Don\\&#39;t leave this empty')\"", html);
            Assert.Contains("id=\"gender0\"", html);
            Assert.Contains("id=\"gender1\"", html);
        }

        /// <summary>
        /// UTF-8 keeps the euro sign as its own bytes, while ISO-8859-1 has no euro sign, so the
        /// export writes &amp;euro; and keeps ö as one byte.
        /// </summary>
        [Theory]
        [InlineData("utf-8", "Größe €", 65001)]
        [InlineData("iso-8859-1", "Größe &euro;", 28591)]
        public void ExportToFileWritesTheChosenEncoding(string encoding, string written, int codePage)
        {
            Model.Encoding = encoding;
            Model.FormFields.Add(Field(new SingleLineData(), "size", "Größe €"));
            string file = Path.Combine(TempDir, "export-" + encoding + ".html");

            Exporter.Instance.ExportToFile(file);

            // Latin-1 turns every byte into one char, so the bytes can be compared as text.
            var latin1 = Encoding.GetEncoding(28591);
            string bytes = latin1.GetString(File.ReadAllBytes(file));
            // The expected text is encoded with the chosen code page and read back as Latin-1, so
            // both sides are compared as bytes; in UTF-8, "ö" becomes two chars here.
            Assert.Contains(latin1.GetString(Encoding.GetEncoding(codePage).GetBytes(written)), bytes);
            // The file starts with the doctype, so no byte order mark is written before it.
            Assert.StartsWith("<!DOCTYPE", bytes);
        }

        /// <summary>
        /// Only form types 1 and 2 are tested for multi-page forms.
        /// </summary>
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void MultiPageFormShowsOnePageAtATime(int formType)
        {
            Model.ComboFormType = formType;
            Model.IsMultiPage = true;
            var first = new MultiPageField();
            first.SubFields.Add(Field(new SingleLineData(), "name", "Name"));
            var second = new MultiPageField();
            AddFieldOfEveryType(second.SubFields);
            second.SubFields.OfType<CheckboxListData>().Single().Meldung = "Tick a \"colour\"";
            Model.FormFields.Add(first);
            Model.FormFields.Add(second);

            string html = Exporter.Instance.GenerateHtml();

            // Split gives one more part than there are matches, so minus one counts them: two
            // pages give two tabs and two step markers.
            Assert.Equal(2, html.Split(new[] { "<div class=\"tab\"" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(2, html.Split(new[] { "<span class=\"step\"></span>" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("function nextPrev(n)", html);
            Assert.Contains("onclick=\"nextPrev(1)\"", html);
            Assert.Contains("currentTab = 0;", html);
            // The second page's check, nextPage1, alerts the checkbox list's message with its
            // quotes escaped.
            Assert.Contains("if (!nextPage1) {\n\t\t\talert(\"Tick a \\\"colour\\\"\");", html);
            // The label's own quotes are escaped inside a quoted, escaped label, so they show up
            // escaped twice.
            Assert.Contains("\\\"Sign \\\"here\\\"\\\"", html);
            // The pop-up dialog and the time list of fields on a page are written at the end of the page.
            Assert.Contains("id=\"id_dialog_popup\"", html);
            Assert.Contains("id=\"timepicker_time\"", html);
        }

        /// <summary>
        /// The standard code points a frame at a file, while the embedded code carries the whole
        /// generated page inside its script.
        /// </summary>
        [Fact]
        public void InlineFrameCodeEmbedsTheForm()
        {
            Model.FormFields.Add(Field(new SingleLineData(), "name", "Name's"));
            var generator = new InlineFrameGenerator();
            var standard = new IFrameData { Name = "myform", Width = "90%", Height = "600", FileName = "form.html" };
            var embedded = new IFrameData { Name = "myform", Responsive = false, CompressHtml = true };

            string frame = generator.GenerateStandard(standard);
            string script = generator.GenerateEmbeddedIFrame(embedded, Exporter.Instance.GenerateHtml());

            Assert.Contains("<iframe id=\"myform\" width=\"90%\" height=\"600\" src=\"form.html\" frameborder=\"0\" scrolling=\"auto\" allowfullscreen onload=\"setIframeHeight()\"></iframe>", frame);
            Assert.Contains("document.getElementById(\"myform\")", frame);
            Assert.Contains("iframe.id = \"myform\";", script);
            // Inside the embedded script, quotes and apostrophes of the form are written as \x22
            // and \x27, so they cannot end the script's own strings.
            Assert.Contains("<input type=\\x22text\\x22 name=\\x22name\\x22", script);
            Assert.Contains("Name\\x27s", script);
            // The embedded frame is not responsive, so its script has no height adjustment.
            Assert.DoesNotContain("setIframeHeight", script);
            // Only one closing script tag may appear; no closing script tag from the embedded page
            // is written as plain text.
            Assert.Single(script.Split(new[] { "</script>" }, StringSplitOptions.None).Skip(1));
            // With CompressHtml set, the newline-and-tab indentation is taken out.
            Assert.DoesNotContain("\n\t", script);
        }

        /// <summary>
        /// Only the field that has tooltip text gets the info icon, so the icon appears exactly
        /// once.
        /// </summary>
        [Fact]
        public void W3CssIconTooltipStyleGivesAnIconToTheFieldWithTooltipText()
        {
            Model.ComboFormType = 2;
            Model.TooltipStyle = TooltipStyle.DefaultInfoHint;
            Model.FormFields.Add(new IntermediateTextData { Beschriftung = "With help", TooltipText = "Some help" });
            Model.FormFields.Add(new IntermediateTextData { Beschriftung = "Without help" });

            string html = Exporter.Instance.GenerateHtml();

            Assert.Single(html.Split(new[] { TooltipGenerator.W3SVGINFOICON }, StringSplitOptions.None).Skip(1));
            // The label is written in a W3COL11 column, followed by a newline and a tab.
            Assert.Contains(W3CSSConsts.W3COL11 + Environment.NewLine + "\t<p>With help</p>", html);
            Assert.Contains("datooltiptext\">Some help</span>", html);
        }
    }
}
