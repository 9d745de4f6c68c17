/*
 * Tests the shared editing controls without a window: the colour box, the URL box, the W3.CSS
 * style selectors and the default preview generator. Several tests type into an inner control and
 * call ValidateChildren, which runs the validation that normalises or reverts the entry.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CalroTro.Web.W3CSS;
using LandaBex.Web;
using LanleBex;
using LanleBex.Web;
using LanleBex.Web.W3CSS;
using Xunit;

namespace LanleBex.Tests {
    public class WebControlsTests {
        [Fact]
        public void ColorEditKeepsColorAndTextTogetherAndRefusesBadValues() {
            var edit = new ColorEdit();
            edit.Color = Color.FromArgb(255, 128, 0);
            // A colour is shown as six upper-case hex digits, so 255, 128, 0 gives FF8000.
            Assert.Equal("FF8000", edit.Text);
            // The three-digit form doubles each digit, so 0a0 reads as 00AA00 and green is 0xAA =
            // 170.
            edit.Text = "0a0";
            Assert.Equal(Color.FromArgb(0, 170, 0), edit.Color);

            // Text with a leading # is refused, and the previous text, 0a0, stays.
            edit.Text = "#00FF00";
            Assert.Equal("0a0", edit.Text);
            // Typed text that is no colour is put back when the box is left.
            edit.textBoxColor.Text = "12G4";
            edit.ValidateChildren();
            // The revert writes the current colour back in its long form, not as the three digits
            // that set it.
            Assert.Equal("00AA00", edit.Text);
            Assert.Equal(Color.FromArgb(0, 170, 0), edit.Color);
        }

        [Theory]
        [InlineData(true, "www.example.com/mail.php", "http://www.example.com/mail.php")]
        [InlineData(true, "https://example.com/mail.php", "https://example.com/mail.php")]
        [InlineData(false, "www.example.com/mail.php", "www.example.com/mail.php")]
        public void UrlComboBoxAddsHttpWhenAsked(bool addHttp, string typed, string expected) {
            var box = new UrlComboBox { AddHttp = addHttp };
            box.combo.Text = typed;
            box.ValidateChildren();
            Assert.Equal(expected, box.Text);
        }

        [Fact]
        public void StyleBoxesOfferWhatTheExportersWrite() {
            var util = new W3CSSUtil();
            var colors = new W3CSSColorSelector().comboBoxColor.Items.Cast<string>().ToList();
            Assert.Equal(30, colors.Count);
            Assert.All(colors, c => Assert.Matches("^[0-9a-f]{6}$", util.GetHtmlColorFromString(c)));
            var cards = new W3CSSCardComboBox().comboBox.Items;
            Assert.Equal(8, cards.Count);
            // Entry 0 is not compared, and entries 1 to 7 must equal the card CSS that W3CSSUtil
            // gives for that number.
            for (int i = 1; i < 8; i++) Assert.Equal(util.GetCardCSS(i), cards[i]);

            // The signature field's default border and a stored unit must be selectable.
            var border = new BorderComboBox { Text = "solid" };
            Assert.Equal("solid", border.SelectedItem);
            var unit = new UnitComboBox { Text = "px" };
            Assert.Equal("px", unit.SelectedItem);
            // Each font entry is a comma-separated list of families that ends in serif, sans-serif
            // or monospace.
            Assert.All(new FontSelectionComboBox().combo.Items.Cast<string>(),
                f => Assert.Matches("^[A-Za-z ]+(, [A-Za-z ]+)*, (serif|sans-serif|monospace)$", f));
        }

        [Fact]
        public void DefaultPreviewGeneratorWritesThePreviewFile() {
            string file = new DefaultPreviewGenerator().GeneratePreview("<p>Hallo</p>");
            Assert.Equal("<p>Hallo</p>", File.ReadAllText(file));
        }
    }
}
