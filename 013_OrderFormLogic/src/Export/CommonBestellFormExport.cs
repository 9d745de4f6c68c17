/*
 * Fills an order-form HTML template by replacing its comment markers with content from the
 * project's current order-form model. That content covers labels, currency, tax mode, hidden
 * article and text fields, payment settings and generated JavaScript. GenerateCode is the public
 * entry point and runs the replacements in a fixed order; each helper walks the model's item list
 * and returns one fragment. Items are numbered by their position in that list. The same numbers
 * appear in hidden field names and JavaScript identifiers, so the script and the fields find each
 * other by index.
 */
using CalroTro;
using CalroTro.Web;
using FormMakerLogic;
using FormMakerLogic.Export;
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using System;
using System.Text;

namespace OrderFormLogic.Export
{
    public class CommonBestellFormExport
    {
        /// <summary>
        /// Read from the project singleton once, at construction, so this exporter keeps using that
        /// model object even if the singleton's OFModel is replaced later.
        /// </summary>
        protected OFDataModel _ofModel;

        public CommonBestellFormExport()
        {
            _ofModel = OfProjectLogic.Instance.OFModel;
        }

        /// <summary>
        /// Each Replace hits every occurrence of its marker, and a marker missing from the template
        /// is simply left out; the returned string is the filled template.
        /// </summary>
        public string GenerateCode(string html)
        {
            html = html.Replace("<!-- ANZAHLLABEL -->", _ofModel.EdtAnzahl);
            html = html.Replace("<!-- BESCHREIBUNG -->", _ofModel.EdtBeschreibung);
            html = html.Replace("<!-- EINZELPREIS -->", _ofModel.EdtEinzelpreis);
            html = html.Replace("<!-- GESAMTPREIS -->", _ofModel.EdtGesamtpreis);
            html = html.Replace("<!-- OF_LANG -->", OfAppSettings.Lang);
            // The currency inside a value attribute is replaced first with the double-escaped
            // form; the general marker is replaced afterwards with WebStringUtils' conversion, so
            // swapping these steps would give the attribute the other encoding.
            string curr = ConvertCurrencyToHtml(_ofModel.EdtWaehrung);
            html = html.Replace("value=\"<!-- CURRENCY -->\">", "value=\"" + curr + "\">");
            html = html.Replace("<!-- CURRENCY -->", WebStringUtils.ConvertCurrencyToHtml(_ofModel.EdtWaehrung));
            html = html.Replace("<!-- GESAMT -->", _ofModel.EdtGesamtLabel);
            html = html.Replace("<!-- LANG -->", OfAppSettings.Lang);
            // INCLUDE and any unrecognised tax value map to brutto, EXTERN maps to netto, and the
            // chosen word goes into the page only after passing through XORCoder.
            string mwstCode = "";
            switch (_ofModel.Tax)
            {
                case (int)Enums.TAXTYPE_VALUES.INCLUDE:
                    mwstCode = "brutto";
                    break;
                case (int)Enums.TAXTYPE_VALUES.EXTERN:
                    mwstCode = "netto";
                    break;
                default:
                    mwstCode = "brutto";
                    break;
            }
            XORCoder x = new XORCoder();
            html = html.Replace("<!-- TAX -->", x.EncodeString(mwstCode));
            // Counts every entry in ItemFields, text fields included, which matches the index
            // range used for the generated field names.
            html = html.Replace("<!-- ANZAHL -->", _ofModel.ItemFields.Count.ToString());
            // Only when some item carries tax. For EXTERN, the script first writes the net sum
            // into b_gesamt_summe and then adds the tax to gesamt. Otherwise the net-sum block is
            // cut out of the page. Both cases then write the tax into b_mwst.
            if (CheckForSteuer())
            {
                string text = "";
                if (_ofModel.Tax == (int)Enums.TAXTYPE_VALUES.EXTERN)
                {
                    text = "document.DAFORM.b_gesamt_summe.value = gesamt.toFixed(2).toString().replace('.', ',');" + Environment.NewLine;
                    text += "gesamt = gesamt + steuer;" + Environment.NewLine;
                }
                else
                {
                    html = ExportHelper.RemoveFromString(html, "<!-- GESAMTSUMME -->", "<!-- GESAMTSUMMEEND -->");
                }
                text += "document.DAFORM.b_mwst.value = steuer.toFixed(2).toString().replace('.', ',');";
                html = html.Replace("<!-- INSERTSTEUER -->", text);
            }
            // Runs after the possible removal above; when that block was cut out, this marker is
            // already gone and nothing is replaced.
            html = html.Replace("<!-- GESAMTSUMME -->", _ofModel.EdtGesamtSumme);
            html = html.Replace("<!-- JSFIELDS -->", GenerateJavaScriptForArticle());
            // Article hidden fields, the translatable text fields and the separator field all go
            // to the same marker, in that order.
            html = html.Replace("<!-- ARTIKELDATEN -->", GenArtikelInfos() + Environment.NewLine + GenerateEmailTexts() + Environment.NewLine + GenerateSeperatorField());
            html = html.Replace("<!-- ADDIONALJS -->", GenerateAddional());
            html = html.Replace("<!-- GESAMTKOSTEN -->", GenerateJSGesamtKosten());
            html = html.Replace("<!-- STEUER -->", GenerateJSSteuer());
            html = AddMwstField(html);
            // Must come after every insertion that can contain toFixed(2), including the tax
            // script above, so that all of them use the model's decimal places. For example, with
            // DecimalPlace 3 every toFixed(2) becomes toFixed(3), and that includes any the
            // template itself contains.
            html = html.Replace("toFixed(2)", "toFixed(" + OfProjectLogic.Instance.OFModel.DecimalPlace + ")");
            html = html.Replace("<!--zeroprice-->", NumberFormatter.FormatPrice(0));
            html=html.Replace("<!-- PAYMENT_HIDDEN -->", InsertHiddenPaymentData());
            return html;
        }

        /// <summary>
        /// With payment active, emits conf_payment true plus one group of fields for each active
        /// method (bank transfer, SEPA debit, PayPal); with payment inactive, emits only
        /// conf_payment false.
        /// </summary>
        private string InsertHiddenPaymentData()
        {
            string res = "";
            XORCoder coder = new XORCoder();
            if (_ofModel.PaymentData.Active)
            {
                res+= ExportHelper.GenerateHiddenField("conf_payment",ExportHelper.BoolToStr(true),false,true);

                if(_ofModel.PaymentData.BankTransferData.Active)
                {
                    // Mail text
                    string infoText= Convert.ToBase64String(Encoding.UTF8.GetBytes(_ofModel.PaymentData.BankTransferData.EmailText));
                    // The email text is sent as Base64 of its UTF-8 bytes, so line breaks and
                    // non-ASCII characters survive as a plain attribute value; for example, "Hi"
                    // becomes "SGk=".
                    res += ExportHelper.GenerateHiddenField("conf_payment_banktransfer_info", infoText, false, true);
                }
                // The six SEPA values are copied directly from SepaDebitData, each into its own
                // hidden field.
                if (_ofModel.PaymentData.SepaDebitData.Active)
                {
                    // Sepa Daten
                    res += ExportHelper.GenerateHiddenField("conf_payment_sepa_accountholder", _ofModel.PaymentData.SepaDebitData.AccountHolder, true, true);
                    res += ExportHelper.GenerateHiddenField("conf_payment_sepa_bic", _ofModel.PaymentData.SepaDebitData.Bic, true, true);
                    res += ExportHelper.GenerateHiddenField("conf_payment_sepa_creditorindentifier", _ofModel.PaymentData.SepaDebitData.CreditorIdentifier, true, true);
                    res += ExportHelper.GenerateHiddenField("conf_payment_sepa_creditorinformation", _ofModel.PaymentData.SepaDebitData.CreditorInformation, true, true);
                    res += ExportHelper.GenerateHiddenField("conf_payment_sepa_iban", _ofModel.PaymentData.SepaDebitData.Iban, true, true);
                    res += ExportHelper.GenerateHiddenField("conf_payment_sepa_mandatereference", _ofModel.PaymentData.SepaDebitData.MandateReference, true, true);
                }
                if (_ofModel.PaymentData.PaypalPaymentData.Active)
                {
                    res += ExportHelper.GenerateHiddenField("conf_payment_paypal_address", _ofModel.PaymentData.PaypalPaymentData.Address, true, true);
                    // The sandbox flag goes through BoolToStr, the same conversion used for
                    // conf_payment.
                    res += ExportHelper.GenerateHiddenField("conf_payment_paypal_sandbox",ExportHelper.BoolToStr(_ofModel.PaymentData.PaypalPaymentData.Sandbox),false,true);
                    res += ExportHelper.GenerateHiddenField("conf_payment_paypal_currency",_ofModel.PaymentData.PaypalPaymentData.Currency,false,true);
                }
            }
            else
            {
                res = ExportHelper.GenerateHiddenField("conf_payment",ExportHelper.BoolToStr(false),false,true);
            }

            return res;
        }

        /// <summary>
        /// Turns the four currency symbols into entity text with the ampersand escaped again, so
        /// the markup carries the literal characters of the entity name; for example, "12 €"
        /// becomes "12 &amp;amp;euro;". Any other characters pass through unchanged.
        /// </summary>
        public static string ConvertCurrencyToHtml(string s)
        {
            s = s.Replace("€", "&amp;euro;");
            s = s.Replace("£", "&amp;pound;");
            s = s.Replace("¥", "&amp;yen;");
            s = s.Replace("¢", "&amp;cent;");
            return s;
        }

        /// <summary>
        /// Passes the model's custom decimal separator into the page as a hidden field.
        /// </summary>
        private string GenerateSeperatorField()
        {
            return ExportHelper.GenerateHiddenField("conf_custom_seperator", _ofModel.CustomDecimalSeperator, false, true);
        }

        /// <summary>
        /// Emits one hidden conf_trans_text_* field for each translatable label in the model, in a
        /// fixed order; these names become part of the submitted form data, so renaming one changes
        /// what is sent.
        /// </summary>
        private string GenerateEmailTexts()
        {
            string ret = "";

            // Texte
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_article", _ofModel.Text_article, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_artno", _ofModel.Text_artno, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_amount", _ofModel.Text_amount, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_vat", _ofModel.Text_vat, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_options", _ofModel.Text_options, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_single_price", _ofModel.Text_single_price, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_price", _ofModel.Text_price, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_total_price", _ofModel.Text_total_price, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_date", _ofModel.Text_date, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_time", _ofModel.Text_time, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_orderdata", _ofModel.Text_orderdata, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_custdata", _ofModel.Text_custdata, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_order", _ofModel.Text_order, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_ip_info", _ofModel.Text_ip_info, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_ip_adresse", _ofModel.Text_ip_adresse, false, true);
            ret += ExportHelper.GenerateHiddenField("conf_trans_text_ip_agent", _ofModel.Text_ip_agent, false, true);

            return ret;
        }

        /// <summary>
        /// With tax present, fills the tax label and currency markers; without it, cuts the whole
        /// block between MWSTSTART and MWSTEND. These markers have no space before the closing
        /// --&gt;, unlike most others, so they must be written exactly this way.
        /// </summary>
        private string AddMwstField(string html)
        {
            if (CheckForSteuer())
            {
                html = html.Replace("<!-- MWSTLABEL-->", _ofModel.EdtMwstLabel);
                html = html.Replace("<!-- MWSTWAEHRUNG-->", _ofModel.EdtWaehrung);
            }
            else
            {
                html = ExportHelper.RemoveFromString(html, "<!-- MWSTSTART-->", "<!-- MWSTEND-->");
            }
            return html;
        }

        /// <summary>
        /// For each ItemField at list position i, emits the hidden fields b_name, b_preis, b_mwst,
        /// b_bestnr and b_opt_count with suffix i, plus a type and a name field for each option j.
        /// Other entries emit nothing but still use up their index, so a text field at position 1
        /// leaves no b_name1.
        /// </summary>
        private string GenArtikelInfos()
        {
            string ret = "";

            for (int i = 0; i < _ofModel.ItemFields.Count; i++)
            {
                if (_ofModel.ItemFields[i] is ItemField)
                {
                    ItemField field = (ItemField)_ofModel.ItemFields[i];
                    // Name and article number go into the value attribute with double quotes
                    // written as entities.
                    ret += "  <input type=\"hidden\" name=\"b_name" + i + "\" value=\"" + EscapeAttributeQuotes(field.Name) + "\">" + Environment.NewLine;
                    ret += "  <input type=\"hidden\" name=\"b_preis" + i + "\" value=\"" + NumberFormatter.ConvertPriceToString(field.Preis) + "\">" + Environment.NewLine;
                    ret += "  <input type=\"hidden\" name=\"b_mwst" + i + "\" value=\"" + NumberFormatter.ConvertPriceToString(field.Mwst) + "\">" + Environment.NewLine;
                    ret += "  <input type=\"hidden\" name=\"b_bestnr" + i + "\" value=\"" + EscapeAttributeQuotes(field.ArtikelNummer) + "\">" + Environment.NewLine;
                    ret += "  <input type=\"hidden\" name=\"b_opt_count" + i + "\" value=\"" + field.Optionen.Count + "\">" + Environment.NewLine;
                    for (int j = 0; j < field.Optionen.Count; j++)
                    {
                        AOption opt = field.Optionen[j];
                        // The type tags are Input, Select and Price; an option of any other class
                        // gets no type field but still gets its name field.
                        if (opt is InputOption)
                        {
                            ret += "  <input type=\"hidden\" name=\"b_opt_type" + i + "_" + j + "\" value=\"Input\">" + Environment.NewLine;
                        }
                        if (opt is SelectOption)
                        {
                            ret += "  <input type=\"hidden\" name=\"b_opt_type" + i + "_" + j + "\" value=\"Select\">" + Environment.NewLine;
                        }
                        if (opt is SelectPriceOption)
                        {
                            ret += "  <input type=\"hidden\" name=\"b_opt_type" + i + "_" + j + "\" value=\"Price\">" + Environment.NewLine;
                        }
                        ret += "  <input type=\"hidden\" name=\"b_optname" + i + "_" + j + "\" value=\"" + EscapeAttributeQuotes(opt.NameLabel) + "\">" + Environment.NewLine;
                    }
                    // Fixed-price items get a constant b_anz value of 1; the total script adds
                    // their price once without reading that field.
                    if (field.ArtikelTyp == ItemField.ItemType.FIXPRICE)
                    {
                        ret += "  <input type=\"hidden\" name=\"b_anz" + i + "\" value=\"1\">" + Environment.NewLine;
                    }
                }
            }


            return ret;
        }

        /// <summary>
        /// Null is returned unchanged, and only double quotes are replaced; for example, 12"
        /// Monitor becomes 12&amp;quot; Monitor.
        /// </summary>
        private static string EscapeAttributeQuotes(string s)
        {
            return s == null ? s : s.Replace("\"", "&quot;");
        }

        /// <summary>
        /// True as soon as any ItemField has a tax rate above zero; the loop still scans the whole
        /// list, and an empty list gives false.
        /// </summary>
        protected bool CheckForSteuer()
        {
            bool ret = false;
            foreach (var item in _ofModel.ItemFields)
            {
                if (item is ItemField && ((ItemField)item).Mwst > 0)
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Every entry, text fields included, goes through ItemGenerator with its list position as
        /// the index, so the indices match those of the hidden article fields.
        /// </summary>
        protected string GenerateJavaScriptForArticle()
        {
            string ret = "";
            int i = 0;
            foreach (AItemField item in _ofModel.ItemFields)
            {
                OrderFormLogic.Export.CommonExport.ItemGenerator gen = new OrderFormLogic.Export.CommonExport.ItemGenerator(item, i);
                ret += gen.GenerateJS();
                i++;
            }


            return ret;
        }

        /// <summary>
        /// Creates option script for each option of each ItemField, passing item index i and option
        /// index j; text fields are skipped, but i stays the list position, so the names still line
        /// up with GenArtikelInfos.
        /// </summary>
        protected string GenerateAddional()
        {
            string ret = "";
            for (int i = 0; i < _ofModel.ItemFields.Count; i++)
            {
                if (_ofModel.ItemFields[i] is ItemField)
                {
                    ItemField _field = (ItemField)_ofModel.ItemFields[i];
                    for (int j = 0; j < _field.Optionen.Count; j++)
                    {
                        OrderFormLogic.Export.CommonExport.OptionGenerator gen = new OrderFormLogic.Export.CommonExport.OptionGenerator(_field.Optionen[j], i, j, _field);
                        ret += gen.GenerateJS();
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Emits script lines that reset option and add each item's gross amount to total. The
        /// lines use variables named option and total and call a Get_b_opt{i}_{j}_Price function
        /// for each priced option, so the page must provide all of these.
        /// </summary>
        protected string GenerateJSGesamtKosten()
        {
            string ret = "";
            for (int i = 0; i < _ofModel.ItemFields.Count; i++)
            {
                if (_ofModel.ItemFields[i] is ItemField)
                {
                    ItemField _field = (ItemField)_ofModel.ItemFields[i];
                    // Quantity-based item: each priced option is multiplied by the quantity in
                    // b_anz. For example, quantity 2, price 10 and one option at 3 give option 6
                    // and total += 2*10 + 6, that is 26.
                    if (_field.ArtikelTyp == ItemField.ItemType.NONE)
                    {
                        ret += "\t    option = 0;" + Environment.NewLine;
                        for (int j = 0; j < _field.Optionen.Count; j++)
                        {
                            if (_field.Optionen[j] is SelectPriceOption)
                            {
                                ret += "\t    option += document.DAFORM.b_anz" + i + ".value * Get_b_opt" + i + "_" + j + "_Price();" + Environment.NewLine;
                            }
                        }
                        ret += "\t    total += document.DAFORM.b_anz" + i + ".value * " + NumberFormatter.ConvertPriceToString(((ItemField)_field).Preis) + " + option;" + Environment.NewLine;
                    }
                    // Fixed-price item: the price and the option prices are each added once, with
                    // no quantity.
                    if (_field.ArtikelTyp == ItemField.ItemType.FIXPRICE)
                    {
                        ret += "\t    option = 0;" + Environment.NewLine;
                        for (int j = 0; j < _field.Optionen.Count; j++)
                        {
                            if (_field.Optionen[j] is SelectPriceOption)
                            {
                                ret += "\t    option += Get_b_opt" + i + "_" + j + "_Price();" + Environment.NewLine;
                            }
                        }
                        ret += "\t    total += " + NumberFormatter.ConvertPriceToString(((ItemField)_field).Preis) + " + option;" + Environment.NewLine;
                    }
                    // Checkbox item: same sum as the fixed-price case, but added only while the
                    // checkbox b_anz with this index is checked.
                    if (_field.ArtikelTyp == ItemField.ItemType.CHECKBOX)
                    {
                        ret += "\t    option = 0;" + Environment.NewLine;
                        for (int j = 0; j < _field.Optionen.Count; j++)
                        {
                            if (_field.Optionen[j] is SelectPriceOption)
                            {
                                ret += "\t    option += Get_b_opt" + i + "_" + j + "_Price();" + Environment.NewLine;
                            }
                        }
                        ret += "\t    if(document.DAFORM.b_anz" + i + ".checked) total += " + NumberFormatter.ConvertPriceToString(((ItemField)_field).Preis) + " + option;" + Environment.NewLine;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns an empty string when no item carries tax. Otherwise it emits, for each item, a
        /// line that adds its tax share to total, building the option sum the same way as the total
        /// script.
        /// </summary>
        protected string GenerateJSSteuer()
        {
            string ret = "";
            if (CheckForSteuer())
            {
                for (int i = 0; i < _ofModel.ItemFields.Count; i++)
                {
                    if (_ofModel.ItemFields[i] is ItemField)
                    {
                        ItemField _field = (ItemField)_ofModel.ItemFields[i];
                        string preis = NumberFormatter.ConvertPriceToString(_field.Preis);
                        string mwstBrutto = NumberFormatter.ConvertPriceToString(_field.Mwst);
                        // The rate divided by 100, used as the multiplier for net prices; a rate
                        // of 19 gives 0.19.
                        string mwstNetto = NumberFormatter.ConvertPriceToString(_field.Mwst / 100);
                        if (_field.ArtikelTyp == ItemField.ItemType.NONE)
                        {
                            ret += "\t    option = 0;" + Environment.NewLine;
                            for (int j = 0; j < _field.Optionen.Count; j++)
                            {
                                if (_field.Optionen[j] is SelectPriceOption)
                                {
                                    ret += "\t    option += document.DAFORM.b_anz" + i + ".value * Get_b_opt" + i + "_" + j + "_Price();" + Environment.NewLine;
                                }
                            }
                            // INCLUDE takes the tax contained in a gross amount as
                            // gross*rate/(rate+100); with gross 119 and rate 19 that is 119*19/119
                            // = 19. The other branch takes net*rate/100; with net 100 and rate 19
                            // that is 19.
                            if (_ofModel.Tax == (int)Enums.TAXTYPE_VALUES.INCLUDE)
                            {
                                ret += "\t    total += ((document.DAFORM.b_anz" + i + ".value * " + preis + " + option) * " + mwstBrutto + ")/(" + mwstBrutto + " + 100);" + Environment.NewLine;
                            }
                            else
                            {
                                ret += "\t    total += (document.DAFORM.b_anz" + i + ".value * " + preis + " + option) * " + mwstNetto + ";" + Environment.NewLine;
                            }
                        }
                        if (_field.ArtikelTyp == ItemField.ItemType.FIXPRICE)
                        {
                            ret += "\t    option = 0;" + Environment.NewLine;
                            for (int j = 0; j < _field.Optionen.Count; j++)
                            {
                                if (_field.Optionen[j] is SelectPriceOption)
                                {
                                    ret += "\t    option += Get_b_opt" + i + "_" + j + "_Price();" + Environment.NewLine;
                                }
                            }
                            if (_ofModel.Tax == (int)Enums.TAXTYPE_VALUES.INCLUDE)
                            {
                                ret += "\t    total += ((" + preis + " + option) * " + mwstBrutto + ")/(" + mwstBrutto + " + 100);" + Environment.NewLine;
                            }
                            else
                            {
                                ret += "\t    total += (" + preis + " + option) * " + mwstNetto + ";" + Environment.NewLine;
                            }
                        }
                        if (_field.ArtikelTyp == ItemField.ItemType.CHECKBOX)
                        {
                            ret += "\t    option = 0;" + Environment.NewLine;
                            for (int j = 0; j < _field.Optionen.Count; j++)
                            {
                                if (_field.Optionen[j] is SelectPriceOption)
                                {
                                    ret += "\t    option += Get_b_opt" + i + "_" + j + "_Price();" + Environment.NewLine;
                                }
                            }
                            if (_ofModel.Tax == (int)Enums.TAXTYPE_VALUES.INCLUDE)
                            {
                                ret += "\t    if(document.DAFORM.b_anz" + i + ".checked) total += ((" + preis + " + option) * " + mwstBrutto + ")/(" + mwstBrutto + " + 100);" + Environment.NewLine;
                            }
                            else
                            {
                                ret += "\t    if(document.DAFORM.b_anz" + i + ".checked) total += (" + preis + " + option) * " + mwstNetto + ";" + Environment.NewLine;
                            }
                        }

                    }
                }
            }

            return ret;
        }
    }
}
