/*
 * Renders one product of the standard order form as a four-cell table row: the quantity control;
 * the name with description, image, link and options; the unit price; and the total price. Inputs
 * are named b_anz, b_einz_ges and b_ges followed by the item's index, and quantity changes call
 * preisUpdateArt in the page script. Each option is rendered by whichever option generator
 * GetOptionGenerator picks for its type.
 */
using FormMakerLogic.Export;
using OrderFormLogic.Model;
using System;

namespace OrderFormLogic.Export.Standard
{
    public class StandardItemGenerator : AItemExportGenerator
    {
        private ItemField _itemField;

        public StandardItemGenerator(Model.AItemField field, int index) : base(field, index)
        {
            _itemField = (ItemField)field;
        }

        public override string GenerateHtml()
        {
            string code = "";
            string style = "";
            if (_css)
            {
                style = " class=\"field\"";
            }

            code = " <tr valign=\"top\">" + Environment.NewLine;
            code += "    <td width=\"18%\" class=\"my\"><div align=\"center\">" + Environment.NewLine;
            // FIXPRICE items get neither control, which leaves this cell empty, so such a product
            // has no quantity input at all.
            if (_itemField.ArtikelTyp == ItemField.ItemType.NONE)
            {
                code += "      <input name=\"b_anz" + _index.ToString() + "\" type=\"text\" id=\"b_anz" + _index.ToString() + "\" value=\"0\" size=\"10\" onChange=\"preisUpdateArt();\"" + style + ">" + Environment.NewLine;
            }

            if (_itemField.ArtikelTyp == ItemField.ItemType.CHECKBOX)
            {
                code += "      <input name=\"b_anz" + _index.ToString() + "\" type=\"checkbox\" id=\"b_anz" + _index.ToString() + "\" value=\"1\" onclick=\"preisUpdateArt();\"" + style + " />" + Environment.NewLine;
            }
            code += "    </div></td>" + Environment.NewLine;

            code += "    <td width=\"49%\" class=\"my\"><strong>" + _itemField.Name + "<br>" + Environment.NewLine;
            // The description goes through ConvertStringToHtml, while the name and link label are
            // inserted unchanged.
            code += "    </strong>" + StringFormatter.ConvertStringToHtml(_itemField.Beschreibung);

            // An empty Base64 string means no image, and nothing is emitted then.
            if (_itemField.Image.Base64 != "")
            {
                code += "    <p>" + _itemField.Image.GetHtmlCode("imgitem") + "</p>" + Environment.NewLine;
            }

            if (_itemField.Link != "")
            {
                code += "<br><a href=\"" + _itemField.Link + "\" target=\"_blank\">" + _itemField.Linklabel + "</a>" + Environment.NewLine;
            }

            // j always equals the loop count, so options are numbered 0, 1, 2 in list order and
            // named b_opt{index}_{j}.
            int j = 0; // index in der Optionsliste mit den Optionen, die es gibt
            foreach (Model.Options.AOption option in _itemField.Optionen)
            {
                code += GenerateOption(option, j);
                j++;
            }

            // The closing line break appears only when at least one option was rendered.
            if (_itemField.Optionen.Count > 0)
            {
                code += "<br>";
            }

            code += "</td>" + Environment.NewLine;

            code += "    <td width=\"17%\" class=\"my\">";
            code += "        <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">" + Environment.NewLine;
            code += "        <tr><td>" + Environment.NewLine;
            // The unit price comes from FormatPrice of the item price, followed by the model's
            // currency text; the field is read-only.
            code += "          <input name=\"b_einz_ges" + _index.ToString() + "\" type=\"text\" id=\"b_einz_ges" + _index.ToString() + "\" value=\"" + NumberFormatter.FormatPrice(_itemField.Preis) + "\" size=\"10\" " + " readonly class=\"preis\">" + Environment.NewLine;
            code += "        </td><td>&nbsp;" + OfProjectLogic.Instance.OFModel.EdtWaehrung + "</td>" + Environment.NewLine;
            code += "        </tr></table>" + Environment.NewLine;
            code += "    </td>" + Environment.NewLine;

            code += "    <td width=\"16%\" class=\"my\">" + Environment.NewLine;
            code += "        <table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">" + Environment.NewLine;
            code += "        <tr><td>" + Environment.NewLine;

            // Quantity-driven types start with a total of FormatPrice(0). FIXPRICE instead shows
            // ConvertPriceToString of its price, a different formatter from the one the unit-price
            // field uses.
            if (_itemField.ArtikelTyp == ItemField.ItemType.NONE || _itemField.ArtikelTyp == ItemField.ItemType.CHECKBOX)
            {
                code += "          <input name=\"b_ges" + _index.ToString() + "\" type=\"text\" id=\"b_ges" + _index.ToString() + "\" value=\"" + NumberFormatter.FormatPrice(0) + "\" size=\"10\" readonly class=\"preis\">" + Environment.NewLine;
            }

            if (_itemField.ArtikelTyp == ItemField.ItemType.FIXPRICE)
            {
                code += "          <input name=\"b_ges" + _index.ToString() + "\" type=\"text\" id=\"b_ges" + _index.ToString() + "\" value=\"" + NumberFormatter.ConvertPriceToString(_itemField.Preis) + "\" size=\"10\" readonly class=\"preis\">" + Environment.NewLine;
            }


            code += "        </td><td>&nbsp;" + OfProjectLogic.Instance.OFModel.EdtWaehrung + "</td>" + Environment.NewLine;
            code += "        </tr></table>" + Environment.NewLine;
            code += "        </td>" + Environment.NewLine;
            code += "  </tr>" + Environment.NewLine;
            return code;
        }


        /// <summary>
        /// Returns an empty string when no generator matches the option's type, so such options add
        /// nothing to the output.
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
        /// The generator argument arrives as null and is returned unchanged when none of the checks
        /// matches. The checks are independent, so if an option passed more than one, the last
        /// matching constructor wins.
        /// </summary>
        protected override AOptionGenerator GetOptionGenerator(Model.Options.AOption option, int optionIndex, AOptionGenerator generator)
        {
            if (option is Model.Options.InputOption)
            {
                generator = new StandardInputOptionGen(option, _index, optionIndex, _css, _itemField);
            }

            if (option is Model.Options.SelectOption)
            {
                generator = new StandardSelectOptionGen(option, _index, optionIndex, _css, _itemField);
            }

            if (option is Model.Options.SelectPriceOption)
            {
                generator = new StandardPriceOptionGen(option, _index, optionIndex, _css, _itemField);
            }

            return generator;
        }
    }
}
