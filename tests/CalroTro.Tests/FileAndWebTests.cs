using System;
using System.Collections.Generic;
using System.IO;
using CalroTro.FileLogic;
using CalroTro.Validation;
using CalroTro.Web;
using CalroTro.Web.W3CSS;
using Xunit;

namespace CalroTro.Tests {
    public class FileAndWebTests {
        private static string TempFile(string ext) {
            return Path.Combine(Path.GetTempPath(), "CalroTroTests-" + Guid.NewGuid().ToString("N") + ext);
        }

        [Fact]
        public void CsvAndTextFilesReadBackWhatTheyWrote() {
            string csv = TempFile(".csv");
            var rows = new List<string[]> { new[] { "name", "mail" }, new[] { "Jane", "jane@example.org" } };
            new CSVFiles().SaveCSVFile(rows, csv);
            Assert.Equal(rows, new CSVFiles().ReadCSVFile(csv, ";"));
            Assert.Equal(",", new CSVFiles().GuessSeperator("a,b,c;d"));

            string txt = TempFile(".txt");
            TextFiles.SaveTextFile(txt, "Grüße €");
            Assert.Equal("Grüße €", TextFiles.LoadTextFile(txt));
            Assert.Equal("", TextFiles.LoadTextFile(TempFile(".txt")));
        }

        [Fact]
        public void WebStringsAndColoursAsTheExportersUseThem() {
            Assert.Equal("&lt;b&gt;Gr&uuml;&szlig;e &quot;&euro;&quot;&lt;/b&gt;", WebStringUtils.ReplaceHtmlEntities("<b>Grüße \"€\"</b>"));
            Assert.Equal("Name *", WebStringUtils.StripHTML("<b>Name</b> <i>*</i>"));
            Assert.Equal("5 &euro;", WebStringUtils.ConvertCurrencyToHtml("5 €"));

            var colour = WebColorUtil.HexToColor("#3399ff");
            colour.A = 0.25m;
            Assert.Equal("rgba(51, 153, 255, 0.250)", colour.ToRGBAString());
            Assert.Equal("rgba(255, 0, 0, 1.000)", WebColorUtil.HexToColor("f00").ToRGBAString());
            Assert.False(WebColorUtil.IsValidHex("#12345"));
            Assert.Throws<FormatException>(() => WebColorUtil.HexToColor("zz0000"));

            var w3 = new W3CSSUtil();
            Assert.Equal("w3-card-4", w3.GetCardCSS(3));
            Assert.Equal("", w3.GetCardCSS(9));
            Assert.Equal(" w3-border w3-round", w3.GetFormFieldStype(2));
            Assert.Equal("2196f3", w3.GetHtmlColorFromString("w3-blue"));
            Assert.Equal("", w3.GetHtmlColorFromString("w3-unknown"));
        }

        [Fact]
        public void IntegerValidatorAcceptsWholeNumbersOnly() {
            var validator = new IntegerValidator();
            Assert.True(validator.Validate("-42").OK);
            Assert.False(validator.Validate("4.2").OK);
            Assert.False(validator.Validate("").OK);
        }
    }
}
