/*
 * Tests the order form end to end: saving and loading a project, item templates, HTML export in
 * each form type, export encoding, and the exported page's own price script. Each test first calls
 * NewOrderForm, which installs OfProjectLogic as the shared ProjectLogic and OfExporter as the
 * Exporter before filling a fresh model. Because of this, later calls through
 * ProjectLogic.Instance or Exporter.Instance act on the same order form model. The price test also
 * needs a chromium binary at /usr/bin/chromium to run the exported script.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using FormMakerLogic.Export;
using FormMakerLogic;
using OrderFormLogic;
using OrderFormLogic.Export;
using OrderFormLogic.Export.W3CSS;
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using Xunit;

namespace OrderFormLogic.Tests
{
    /// <summary>
    /// The order form jobs as the program joins them: OfProjectLogic installed as the
    /// ProjectLogic of all parts, its model filled as the item and payment panels fill it.
    /// </summary>
    public class OrderFormTests
    {
        /// <summary>
        /// Base64 image content. It is checked both after a save/load round trip and inside the
        /// exported data URI.
        /// </summary>
        private const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR4nGNgYGBgAAAABQABpfZFQAAAAABJRU5ErkJggg==";

        /// <summary>
        /// A new order form with an article of each type (the quantity one with an input, a
        /// select and a price-select option), a text block, and payment by PayPal, bank transfer
        /// and SEPA debit.
        /// </summary>
        private static OFDataModel NewOrderForm(int formType = 0)
        {
            // The external instance and the exporter are set before New. That way every following
            // call through the shared singletons reaches the order form logic and its model, not
            // the base form logic.
            ProjectLogic.SetExternalInstance(OfProjectLogic.Instance);
            Exporter.Instance = OfExporter.Instance;
            OfProjectLogic.Instance.New();
            OfProjectLogic.Instance.SetFormType(formType);
            var m = OfProjectLogic.Instance.OFModel;

            // Item index 0. Three options in a fixed order, so the tests can address them as
            // Optionen[0..2] and as page fields b_opt0_2.
            var shirt = new ItemField { Name = "Shirt", ArtikelNummer = "S-1", Preis = 10m, Mwst = 19m, MaxAmountEnabled = true, MaxAmount = 5 };
            shirt.Optionen.Add(new InputOption { NameLabel = "Print", DefaultValue = "none" });
            shirt.Optionen.Add(new SelectOption { NameLabel = "Colour", DefaultValue = "red#blue", IsRadio = true });
            var size = new SelectPriceOption { NameLabel = "Size", DefaultValue = "XL" };
            size.Items.Add(new SelectPriceItem("M", 0m));
            size.Items.Add(new SelectPriceItem("XL", 2.5m));
            shirt.Optionen.Add(size);
            m.ItemFields.Add(shirt);
            m.ItemFields.Add(new TextField { Heading = "Extras", Text = "Worth adding" });
            // Index 2 is a fixed-price item, so the page script adds it without a quantity input.
            m.ItemFields.Add(new ItemField { Name = "Shipping", Preis = 5m, Mwst = 19m, ArtikelTyp = ItemField.ItemType.FIXPRICE });
            // Index 3 is a checkbox item with an image. The price script ticks b_anz3, and the
            // W3.CSS test renders it alone.
            var wrap = new ItemField { Name = "Gift wrap", Preis = 3m, Mwst = 7m, ArtikelTyp = ItemField.ItemType.CHECKBOX };
            wrap.Image.Base64 = Png;
            m.ItemFields.Add(wrap);

            var pay = m.PaymentData;
            pay.Active = true;
            pay.PaypalPaymentData.Active = true;
            pay.PaypalPaymentData.Address = "shop@example.com";
            pay.BankTransferData.Active = true;
            // BankTransferData.Default is set so the round trip can check that a boolean payment
            // flag survives.
            pay.BankTransferData.Default = true;
            pay.BankTransferData.EmailText = "Please pay {#total#}.";
            pay.SepaDebitData.Active = true;
            pay.SepaDebitData.Iban = "DE02120300000000202051";
            return m;
        }

        [Fact]
        public void SaveThenOpenGivesTheOrderFormBack()
        {
            NewOrderForm();
            string file1 = Path.GetTempFileName(), file2 = Path.GetTempFileName();
            OfProjectLogic.Instance.SaveAs(file1);

            OfProjectLogic.Instance.New();
            // New must leave the list empty, or a later Load could pass without restoring
            // anything.
            Assert.Empty(OfProjectLogic.Instance.OFModel.ItemFields);
            OfProjectLogic.Instance.Load(file1);

            var m = OfProjectLogic.Instance.OFModel;
            // Assert.Same shows that the base ProjectLogic.Instance.Model is the very object
            // loaded into OFModel.
            Assert.Same(m, ProjectLogic.Instance.Model);
            var shirt = (ItemField)m.ItemFields[0];
            // Both the option subclasses and their order have to come back from the file.
            Assert.Equal(new[] { typeof(InputOption), typeof(SelectOption), typeof(SelectPriceOption) }, shirt.Optionen.Select(o => o.GetType()));
            Assert.True(((SelectOption)shirt.Optionen[1]).IsRadio);
            Assert.Equal(2.5m, ((SelectPriceOption)shirt.Optionen[2]).Items[1].Price);
            Assert.Equal("XL", shirt.Optionen[2].DefaultValue);
            Assert.Equal("Extras", ((TextField)m.ItemFields[1]).Heading);
            Assert.Equal(ItemField.ItemType.CHECKBOX, ((ItemField)m.ItemFields[3]).ArtikelTyp);
            Assert.Equal(Png, ((ItemField)m.ItemFields[3]).Image.Base64);
            Assert.Equal("DE02120300000000202051", m.PaymentData.SepaDebitData.Iban);
            Assert.True(m.PaymentData.BankTransferData.Default);

            // Saved again, the file is the same: nothing was lost on the way.
            OfProjectLogic.Instance.SaveAs(file2);
            Assert.Equal(File.ReadAllText(file1), File.ReadAllText(file2));
            File.Delete(file1);
            File.Delete(file2);
        }

        [Fact]
        public void ItemTemplatesAddGetDelete()
        {
            NewOrderForm();
            ItemTemplateLogic.Init(debug: true);
            // Index 0 is the shirt and index 1 is the text block, so both field kinds go into the
            // template store.
            ItemTemplateLogic.AddField(OfProjectLogic.Instance.OFModel.ItemFields[0]);
            ItemTemplateLogic.AddField(OfProjectLogic.Instance.OFModel.ItemFields[1]);

            var shirt = Assert.IsType<ItemField>(ItemTemplateLogic.GetField(0));
            Assert.Equal("Shirt", shirt.Name);
            Assert.Equal(3, shirt.Optionen.Count);

            ItemTemplateLogic.DeleteField(0);
            // Deleting index 0 leaves only the text block, so later indices move down.
            Assert.IsType<TextField>(Assert.Single(ItemTemplateLogic.Load()));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void ExportShowsEveryItemOptionAndPaymentChoice(int formType)
        {
            // Added as item index 4, so its fields are named b_name4 and b_bestnr4. The quote in
            // each value must come out as &quot;.
            NewOrderForm(formType).ItemFields.Add(new ItemField { Name = "Monitor 24\"", ArtikelNummer = "M-24\"", Preis = 150m });
            string html = Exporter.Instance.GenerateHtml(true);
            Assert.Contains("name=\"b_name4\" value=\"Monitor 24&quot;\"", html);
            Assert.Contains("name=\"b_bestnr4\" value=\"M-24&quot;\"", html);

            // The size option appears as "XL - +2,50 €", formatted with a comma and the euro sign
            // under the default settings.
            foreach (string text in new[] { "Shirt", "Extras", "Worth adding", "Shipping", "Gift wrap", "data:image/png;base64," + Png,
                "Print", "value=\"none\"", "Colour", "<option>red</option>", "<option>blue</option>", "Size", "XL - +2,50 €",
                "value=\"banktransfer\"", "value=\"directdebit\"", "value=\"paypal\"", "Bank transfer", "SEPA direct debit", "PayPal" })
            {
                Assert.Contains(text, html);
            }
        }

        [Fact]
        public void W3CssExportHeadsTheRowSumsWithTheRowSumLabel()
        {
            var m = NewOrderForm(2);
            m.EdtGesamtpreis = "Sum";
            m.EdtGesamtLabel = "Grand total";
            string html = Exporter.Instance.GenerateHtml(true);
            // The row-sum column heading comes from EdtGesamtpreis, while EdtGesamtLabel must not
            // be used there.
            Assert.Contains("<p><strong>Sum</strong></p>", html);
            Assert.DoesNotContain("<p><strong>Grand total</strong></p>", html);

            m.W3CompactOptions = true;
            // With compact options on, the gift wrap item (index 3) must still open and close the
            // same number of div elements.
            string wrap = new W3CSSItemGenerator(m.ItemFields[3], 3).GenerateHtml();
            Assert.Equal(Regex.Matches(wrap, "<div").Count, Regex.Matches(wrap, "</div").Count);
        }

        [Fact]
        public void ExportToFileWritesUtf8WhenTheSettingsDialogSaysUtf8()
        {
            // The file is read back as UTF-8, so the euro sign is found only if the export
            // honoured the encoding setting.
            NewOrderForm().Encoding = "utf-8";
            string file = Path.GetTempFileName();
            Exporter.Instance.ExportToFile(file, true);
            Assert.Contains("XL - +2,50 €", File.ReadAllText(file, System.Text.Encoding.UTF8));
            File.Delete(file);
        }

        /// <summary>
        /// Two shirts in XL (2 x 12.50), shipping (5, fixed) and gift wrap (3, 7 % VAT, ticked),
        /// priced by the exported page's own script in headless chromium.
        /// </summary>
        [Theory]
        [InlineData(0, 2, ",", "33,00|4,99|")]
        [InlineData(1, 3, ".", "38.910|5.910|33.000")]
        public void PageScriptComputesTotalAndVat(int tax, int decimalPlace, string separator, string expected)
        {
            // Expected totals: one XL shirt costs 10 + 2.50 = 12.50, so two cost 25. Adding
            // shipping 5 and gift wrap 3 gives 33. With tax 0 the expected VAT 4,99 is the share
            // already inside 33: 25·19/119 + 5·19/119 + 3·7/107. With tax 1, VAT is added on top:
            // 30·0.19 + 3·0.07 = 5.91, giving 38.91 and a row sum of 33.
            var m = NewOrderForm();
            m.Tax = tax;
            m.DecimalPlace = decimalPlace;
            m.CustomDecimalSeperator = separator;

            // A copy of its own beside it: other test projects export to the same temp file meanwhile.
            string exported = OfProjectLogic.Instance.ExportToTemp();
            string page = Path.Combine(Path.GetDirectoryName(exported), Guid.NewGuid() + ".html");
            File.Copy(exported, page);
            // The script sets quantity 2, selects XL (index 1 of option 2) and ticks the gift
            // wrap. It then runs preisUpdateArt and writes the results into the title, which
            // --dump-dom prints.
            string set = "<script>var f = document.forms[0]; f.b_anz0.value = 2; f.b_opt0_2.selectedIndex = 1; f.b_anz3.checked = true;"
                + " preisUpdateArt(); document.title = f.b_gesamt.value + '|' + f.b_mwst.value + '|' + (tax ? f.b_gesamt_summe.value : '');</script>";
            // The page has no tax variable, so "tax ?" is replaced with a literal. The script is
            // inserted before </body> so that it runs after the page's own script has defined
            // preisUpdateArt.
            File.WriteAllText(page, File.ReadAllText(page).Replace("</body>", set.Replace("tax ?", tax == 1 ? "true ?" : "false ?") + "</body>"));

            // A fresh profile folder keeps parallel chromium runs from sharing one user data
            // directory.
            string profile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var p = Process.Start(new ProcessStartInfo("/usr/bin/chromium", "--headless --no-sandbox --disable-gpu --disable-background-networking --user-data-dir=" + profile + " --dump-dom file://" + page)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Standard output is read to the end before WaitForExit, so a full pipe buffer cannot
            // block the child process.
            string dom = p.StandardOutput.ReadToEnd();
            p.WaitForExit();

            Assert.Equal(expected, Regex.Match(dom, "<title>(.*?)</title>").Groups[1].Value);
        }
    }
}
