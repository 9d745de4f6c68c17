/*
 * Renders one product for the W3.CSS layout. The output is a rule and heading, the description
 * passed through CRLF2BR, an optional image and link, the options, and a four-column row holding
 * the quantity control, a spacer, the unit price and the total. With W3CompactOptions the image
 * and the options sit side by side in two half-width columns. Inputs use the same b_anz,
 * b_einz_ges and b_ges names plus the item index as the standard layout, and style markers are
 * left in the class attributes for the form exporter's later pass.
 */
using FormMakerLogic.Export;
using OrderFormLogic.Model;
using System;

namespace OrderFormLogic.Export.W3CSS
{
    public class W3CSSItemGenerator : AItemExportGenerator
    {
        private ItemField _itemField;

        public W3CSSItemGenerator(Model.AItemField field, int index) : base(field, index)
        {
            _itemField = (ItemField)field;
        }

        public override string GenerateHtml()
        {
            var m = OfProjectLogic.Instance.OFModel;

            string code = "";

            code += "<hr>" + Environment.NewLine;
            code += "<h3>" + _itemField.Name + "</h3>" + Environment.NewLine;

            code += "      <p>" + Environment.NewLine;
            code += "          " + ExportHelper.CRLF2BR(_itemField.Beschreibung) + Environment.NewLine;

            // Compact layout with an image: a w3-row and a first w3-half open here, and the half
            // closes after the image while the row stays open. A second half then opens for the
            // link and options, and both that half and the row close after the options.
            if (_itemField.Image.Base64 != "")
            {
                code += "    <br>";

                if (m.W3CompactOptions)
                {
                    code += "<div class=\"w3-row\"><div class=\"w3-half\">" + Environment.NewLine;
                }

                code += _itemField.Image.GetHtmlCode("imgitem") + Environment.NewLine;

                if (m.W3CompactOptions)
                {
                    code += "</div>" + Environment.NewLine;
                }
            }

            // Without an image only this half-width column opens, and the closing code below then
            // closes only it.
            if (m.W3CompactOptions)
            {
                code += "<div class=\"w3-half\" style=\"padding-left: 5px\">" + Environment.NewLine;
            }

            if (_itemField.Link != "")
            {
                code += "<br><a href=\"" + _itemField.Link + "\" target=\"_blank\">" + _itemField.Linklabel + "</a>" + Environment.NewLine;
            }

            code += "      </p>" + Environment.NewLine;

            int j = 0; // index in der Optionsliste mit den Optionen, die es gibt
            // j always equals i, so options are numbered 0, 1, 2 in list order.
            for (int i = 0; i < _itemField.Optionen.Count; i++)
            {
                code += GenerateOption(_itemField.Optionen[i], j);
                j++;
            }

            if (m.W3CompactOptions)
            {
                // The extra closing div matches the w3-row, which is opened only when an image
                // exists.
                code += "</div>" + (_itemField.Image.Base64 != "" ? "</div>" : "") + Environment.NewLine;
            }

            if (_itemField.Optionen.Count > 0)
            {
                code += "<br>";
            }


            code += "<div class=\"w3-row\">" + Environment.NewLine;
            code += "	<div class=\"w3-quarter\">" + Environment.NewLine;


            // NONE shows a numeric quantity input under the EdtAnzahl label, and CHECKBOX shows a
            // value-1 checkbox under EdtAddLabel. FIXPRICE gets only an empty paragraph, so it has
            // no b_anz input.
            if (_itemField.ArtikelTyp == ItemField.ItemType.NONE)
            {
                code += "      <p><strong>" + m.EdtAnzahl + "</strong></p>" + Environment.NewLine;
                code += "      <input name=\"b_anz" + _index.ToString() + "\" type=\"number\" id=\"b_anz" + _index.ToString() + "\" value=\"0\" size=\"10\" onChange=\"preisUpdateArt();\" class=\"w3-input <!--FormFieldStype--><!--FieldBackgroundColor-->\">" + Environment.NewLine;
            }


            if (_itemField.ArtikelTyp == ItemField.ItemType.FIXPRICE)
            {
                code += "      <p></p>" + Environment.NewLine;
            }

            if (_itemField.ArtikelTyp == ItemField.ItemType.CHECKBOX)
            {
                code += "      <p><strong>" + m.EdtAddLabel + "</strong></p>" + Environment.NewLine;
                code += "      <input name=\"b_anz" + _index.ToString() + "\" type=\"checkbox\" id=\"b_anz" + _index.ToString() + "\" value=\"1\"  style=\"width: 30px; height: 30px;\" " + " onChange=\"preisUpdateArt();\" class=\"w3-input <!--FormFieldStype--><!--FieldBackgroundColor-->\">" + Environment.NewLine;
            }

            code += "	</div>" + Environment.NewLine;
            code += "	<div class=\"w3-quarter\">" + Environment.NewLine;
            code += "		<p></p>" + Environment.NewLine;
            code += "	</div>" + Environment.NewLine;
            code += "	<div class=\"w3-quarter w3-right-align\">" + Environment.NewLine;

            code += "	<p><strong>" + m.EdtEinzelpreis + "</strong></p>" + Environment.NewLine;

            code += "      <div class=\"w3-right-align priceoutput\">" + Environment.NewLine;

            // The currency text follows each price input inside the same cell.
            code += "        <input name=\"b_einz_ges" + _index.ToString() + "\" type=\"text\" id=\"b_einz_ges" + _index.ToString() + "\" value=\"" + NumberFormatter.FormatPrice(_itemField.Preis) + "\" size=\"10\" " + "readonly class=\"w3-input w3-border-0 w3-right-align moneyoutput\">&nbsp;" + m.EdtWaehrung + Environment.NewLine;

            code += "       </div> " + Environment.NewLine;

            code += "	</div>" + Environment.NewLine;
            code += "	<div class=\"w3-quarter w3-right-align priceoutput\">" + Environment.NewLine;

            code += "	<p><strong>" + m.EdtGesamtpreis + "</strong></p>" + Environment.NewLine;

            // Quantity-driven types start at FormatPrice(0). FIXPRICE shows FormatPrice of its
            // price, whereas the standard layout uses ConvertPriceToString for that case.
            if (_itemField.ArtikelTyp == ItemField.ItemType.NONE || _itemField.ArtikelTyp == ItemField.ItemType.CHECKBOX)
            {
                code += "      <input name=\"b_ges" + _index.ToString() + "\" type=\"text\" id=\"b_ges" + _index.ToString() + "\" value=\"" + NumberFormatter.FormatPrice(0) + "\" size=\"10\" " + "readonly class=\"w3-input w3-border-0 w3-right-align moneyoutput\">&nbsp;" + m.EdtWaehrung + Environment.NewLine;
            }

            if (_itemField.ArtikelTyp == ItemField.ItemType.FIXPRICE)
            {
                code += "      <input name=\"b_ges" + _index.ToString() + "\" type=\"text\" id=\"b_ges" + _index.ToString() + "\" value=\"" + NumberFormatter.FormatPrice(_itemField.Preis) + "\" size=\"10\" " + "readonly class=\"w3-input w3-border-0 w3-right-align moneyoutput\">&nbsp;" + m.EdtWaehrung + Environment.NewLine;
            }

            code += "	</div>" + Environment.NewLine;
            code += "</div>" + Environment.NewLine;

            return code;
        }

        /// <summary>
        /// Returns an empty string when no generator matches the option's type.
        /// </summary>
        private string GenerateOption(Model.Options.AOption option, int optionIndex)
        {

            AOptionGenerator optionGenerator = null;
            string code = "";
            optionGenerator = GetOptionGenerator(option, optionIndex, optionGenerator);

            if (optionGenerator != null)
            {
                code = optionGenerator.GenerateHtml();
            }

            return code;
        }

        /// <summary>
        /// The checks are independent: the generator argument is returned unchanged if none
        /// matches, and the last matching check wins if several do.
        /// </summary>
        protected override AOptionGenerator GetOptionGenerator(Model.Options.AOption option, int optionIndex, AOptionGenerator generator)
        {
            if (option is Model.Options.InputOption)
            {
                generator = new W3CSSInputOptionGen(option, _index, optionIndex, _css, _itemField);
            }

            if (option is Model.Options.SelectOption)
            {
                generator = new W3CSSSelectOptionGen(option, _index, optionIndex, _css, _itemField);
            }

            if (option is Model.Options.SelectPriceOption)
            {
                generator = new W3CSSPriceOptionGen(option, _index, optionIndex, _css, _itemField);
            }

            return generator;
        }
    }
}
