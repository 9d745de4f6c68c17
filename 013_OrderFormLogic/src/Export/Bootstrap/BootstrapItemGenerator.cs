/*
 * Builds the Bootstrap markup for one orderable item: a row with its name and description, a
 * column with its options, and a row with the amount control, the unit price and the total price
 * fields. Each option is handed to a type-specific option generator chosen in GetOptionGenerator.
 * The fields b_anz, b_einz_ges and b_ges carry the item index, so the per-item price script from
 * ItemGenerator can find and update them. Changes to the amount call preisUpdateArt().
 */
using FormMakerLogic.Export;
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using System;

namespace OrderFormLogic.Export.Bootstrap
{
    public class BootstrapItemGenerator : AItemExportGenerator
    {

        ItemField _itemField;
        public BootstrapItemGenerator(AItemField field, int index) : base(field, index)
        {
            // The cast requires an ItemField; text fields are rendered by
            // BootstrapTextItemGenerator instead.
            _itemField = (ItemField)field;
        }

        public override string GenerateHtml()
        {
            // The Edt captions above the price columns and after the price fields come from the
            // shared project model, so every item shows the same ones.
            OFDataModel om = OfProjectLogic.Instance.OFModel;
            string html = "";

            // Artikelbezeichnung und Beschreibung
            // -----------------------------------------------------------------
            html += "<div class=\"row\">" + Environment.NewLine;
            html += "    <div class=\"col-sm-12\">" + Environment.NewLine;
            html += "      <p class=\"font-weight-bold\">" + _itemField.Name + "</p>" + Environment.NewLine;
            html += "      <p class=\"text-muted\">" + Environment.NewLine;
            html += "          " + ExportHelper.CRLF2BR(_itemField.Beschreibung) + Environment.NewLine;
            // The image and the link are emitted only when set; an empty Base64 string or an empty
            // Link skips them.
            if (_itemField.Image.Base64 != "")
            {
                html += "    <br>" + _itemField.Image.GetHtmlCode("imgitem") + Environment.NewLine;
            }
            if (_itemField.Link != "")
            {
                html += "<br><a href=\"" + _itemField.Link + "\" target=\"_blank\">" + _itemField.Linklabel + "</a>" + Environment.NewLine;
            }
            html += "      </p>" + Environment.NewLine;
            html += "    </div>" + Environment.NewLine;
            html += " </div>" + Environment.NewLine;

            // Eingabefelder und Drop-Down-Boxen und Checkboxen
            // -----------------------------------------------------------------
            html += "<div class=\"row\">" + Environment.NewLine;
            html += "    <div class=\"col-sm-6\">" + Environment.NewLine;

            // optionIndex always equals a, so each option is named by its position in Optionen,
            // non-price options included. ItemGenerator's script counts options the same way. With
            // Optionen = [input, price select], the select becomes b_opt{item}_1 and the script
            // calls Get_b_opt{item}_1_Price().
            int optionIndex = 0;
            for (int a = 0; a < _itemField.Optionen.Count; a++)
            {
                html += GenerateOption(_itemField.Optionen[a], optionIndex);
                optionIndex++;
            }
            // The trailing break is added only when the item has at least one option.
            if (_itemField.Optionen.Count > 0)
                html += "<br>";

            html += "    </div>" + Environment.NewLine;

            html += "    <div class=\"col-sm-4\">" + Environment.NewLine;

            html += "    </div>" + Environment.NewLine;

            html += " </div>" + Environment.NewLine;



            html += "<div class=\"row\">" + Environment.NewLine;
            html += "    <div class=\"col-sm-3\">" + Environment.NewLine;


            // Menge
            // -----------------------------------------------------------------
            if (_itemField.ArtikelTyp != ItemField.ItemType.CHECKBOX)
            {
                html += "      <div class=\"text-muted\">"+ om.EdtAnzahl + "</div>" + Environment.NewLine;
            }
            else
            {
                html += "      <div class=\"text-muted\"></div>" + Environment.NewLine;
            }

            // Only NONE items get a number input starting at 0, and only CHECKBOX items get a
            // checkbox with value 1. FIXPRICE items get no control in this column.
            if (_itemField.ArtikelTyp == ItemField.ItemType.NONE)
            {
                html += "      <input name=\"b_anz" + _index.ToString() + "\" type=\"number\" id=\"b_anz" + _index.ToString() + "\" value=\"0\" size=\"10\" onChange=\"preisUpdateArt();\" class=\"form-control\">" + Environment.NewLine;
            }

            if (_itemField.ArtikelTyp == ItemField.ItemType.CHECKBOX)
            {
                html += "      <input name=\"b_anz" + _index.ToString() + "\" type=\"checkbox\" id=\"b_anz" + _index.ToString() + "\" value=\"1\" size=\"10\" onChange=\"preisUpdateArt();\" class=\"form-control\">" + Environment.NewLine;
            }
                html += "    </div>" + Environment.NewLine;

            html += "    <div class=\"col-sm-1\">" + Environment.NewLine;

            html += "    </div>" + Environment.NewLine;

            html += "    <div class=\"col-sm-4\">" + Environment.NewLine;
            html += "      <div class=\"text-muted text-right\">"+ om.EdtEinzelpreis + "</div>" + Environment.NewLine;

            html += "      <div align=\"right\">" + Environment.NewLine;
            // The unit price starts as the item's base Preis; the price script later overwrites it
            // with the base price plus the selected option prices.
            html += "       <input name=\"b_einz_ges" + _index.ToString() + "\" type=\"text\" id=\"b_einz_ges" + _index.ToString() + "\" value=\"" + NumberFormatter.FormatPrice(_itemField.Preis) + "\" size=\"10\" readonly class=\"preis\">&nbsp;"+ om.EdtWaehrung + Environment.NewLine;
            html += "      </div>" + Environment.NewLine;

            html += "    </div>" + Environment.NewLine;

            html += "    <div class=\"col-sm-4\">" + Environment.NewLine;
            html += "      <div class=\"text-muted text-right\">"+ om.EdtGesamtpreis + "</div>" + Environment.NewLine;
            html += "      <div align=\"right\">" + Environment.NewLine;

            // The total starts at zero for NONE and CHECKBOX items, because their amount starts at
            // 0 or unchecked. For FIXPRICE items it starts at Preis.
            if (_itemField.ArtikelTyp == ItemField.ItemType.NONE || _itemField.ArtikelTyp == ItemField.ItemType.CHECKBOX)
            {
                html += "      <input name=\"b_ges" + _index.ToString() + "\" type=\"text\" id=\"b_ges" + _index.ToString() + "\" value=\"" + NumberFormatter.FormatPrice(decimal.Zero) + "\" size=\"10\" readonly class=\"preis\">&nbsp;" + om.EdtWaehrung + Environment.NewLine;
            }
            if (_itemField.ArtikelTyp == ItemField.ItemType.FIXPRICE)
            {
                html += "      <input name=\"b_ges" + _index.ToString() + "\" type=\"text\" id=\"b_ges" + _index.ToString() + "\" value=\"" + NumberFormatter.FormatPrice(_itemField.Preis)  + "\" size=\"10\" readonly class=\"preis\">&nbsp;" + om.EdtWaehrung + Environment.NewLine;
            }

            html += "      </div>" + Environment.NewLine;

            html += "    </div>" + Environment.NewLine;

            html += "  </div>" + Environment.NewLine;

            html += "<hr>" + Environment.NewLine;
            return html;
        }


        /// <summary>
        /// Delegates to the option generator for the option's type and returns an empty string when
        /// GetOptionGenerator finds none.
        /// </summary>
        private string GenerateOption(AOption option, int optionIndex)
        {
            AOptionGenerator o = null;
            string html = "";
            o = GetOptionGenerator(option, optionIndex, o);
            if (o != null)
            {
                html = o.GenerateHtml();
            }
            return html;
        }

        /// <summary>
        /// When no type matches, the generator passed in is returned unchanged; GenerateOption
        /// passes null, so unknown option types render nothing. Each generator gets the item index,
        /// the option's position and the CSS flag.
        /// </summary>
        protected override AOptionGenerator GetOptionGenerator(AOption option, int optionIndex, AOptionGenerator generator)
        {
            if (option is InputOption)
            {
                generator = new BootstrapInputOptionGen(option, _index, optionIndex, _css,  _itemField);
            }
            if (option is SelectOption)
            {
                generator = new BootstrapSelectOptionGen(option, _index, optionIndex, _css, _itemField);
            }
            if (option is SelectPriceOption)
            {
                generator = new BootstrapPriceOptionGen(option, _index, optionIndex, _css, _itemField);
            }
            return generator;
        }
    }
}
