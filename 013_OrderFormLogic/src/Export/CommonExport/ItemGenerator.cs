/*
 * Produces the per-item part of the price-update script. For each item type it reads the form
 * fields named with the item index and adds the prices of the selected price options through the
 * Get_b_opt functions built by OptionGenerator. It then writes the unit and total prices back into
 * b_einz_ges and b_ges, with two decimals and a comma separator. Text fields yield no script.
 */
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using System;

namespace OrderFormLogic.Export.CommonExport
{
    public class ItemGenerator
    {

        AItemField _field;
        ItemField _itemField;
        int _index = -1;

        public ItemGenerator(AItemField field, int index)
        {
            _field = field;
            // _itemField stays null for anything that is not an ItemField, and GenerateJS returns
            // early for text fields and null before reading it.
            if (_field is ItemField)
                _itemField = (ItemField)_field;
            _index = index;
        }

       /// <summary>
       /// Each type block below emits code only for its own ArtikelTyp; a type other than NONE,
       /// FIXPRICE and CHECKBOX yields an empty string.
       /// </summary>
       public string GenerateJS()
        {
            string js = "";

            if(_field is TextField)
            {
                return "";
            }
            if(_field == null)
            {
                return "";
            }

            if (_itemField.ArtikelTyp == ItemField.ItemType.NONE)
            {
                // When a maximum is enabled, a larger entered amount is clamped before parsing:
                // with max 5, an entry of 8 becomes 5.
                if (_itemField.MaxAmountEnabled)
                {
                    string max = _itemField.MaxAmount.ToString();
                    js += "      if (document.DAFORM.b_anz"+ _index.ToString() + ".value > "+ max + ") document.DAFORM.b_anz" + _index.ToString() + ".value = " + max + ";"  + Environment.NewLine;
                }
                js += "      var anz=parseInt(document.DAFORM.b_anz" + _index.ToString() + ".value);" + Environment.NewLine;
                // !(anz > 0) also catches NaN from an empty or non-numeric entry. Any such value,
                // and any negative amount, resets both anz and the field to 0.
                js += "      if(!(anz > 0))" + Environment.NewLine;
                js += "      {" + Environment.NewLine;
                js += "        anz=0;" + Environment.NewLine;
                js += "        document.DAFORM.b_anz" + _index.ToString() + ".value=\"0\";" + Environment.NewLine;
                js += "      }" + Environment.NewLine;

                js += "      option = 0;" + Environment.NewLine;
                // Only SelectPriceOption entries add to option. i counts every option, so the
                // function names match the positions used for the select names in
                // BootstrapItemGenerator.
                for (int i = 0; i < _itemField.Optionen.Count; i++)
                {
                    if (_itemField.Optionen[i] is SelectPriceOption)
                    {
                        js += "      option += Get_b_opt" + _index.ToString() + "_" + i.ToString() + "_Price();" + Environment.NewLine;
                    }
                }

                // Example: Preis 2.50, a selected option worth 1.00 and amount 3 give gesamt_einz
                // 3.5, shown as "3,50", and gesamt 10.5, shown as "10,50".
                js += "      gesamt_einz = " + NumberFormatter.ConvertPriceToString(_itemField.Preis) + " + option;" + Environment.NewLine;
                js += "      gesamt = anz * gesamt_einz" + Environment.NewLine;
                js += "      document.DAFORM.b_einz_ges" + _index.ToString() + ".value = gesamt_einz.toFixed(2).replace('.', ',');" + Environment.NewLine;

                js += "      document.DAFORM.b_ges" + _index.ToString() + ".value = gesamt.toFixed(2).replace('.', ',');" + Environment.NewLine + Environment.NewLine;
            }

            if (_itemField.ArtikelTyp == ItemField.ItemType.FIXPRICE)
            {

                js += "      option = 0;" + Environment.NewLine;
                for (int i = 0; i < _itemField.Optionen.Count; i++)
                {
                    if (_itemField.Optionen[i] is SelectPriceOption)
                    {
                        js += "      option += Get_b_opt" + _index.ToString() + "_" + i.ToString() + "_Price();" + Environment.NewLine;
                    }
                }


                // The fixed-price script uses no amount, so the unit and total fields both receive
                // the base price plus the options.
                js += "      gesamt = " + NumberFormatter.ConvertPriceToString(_itemField.Preis) + " + option" + Environment.NewLine;
                js += "      document.DAFORM.b_einz_ges" + _index.ToString() + ".value = gesamt.toFixed(2).replace('.', ',');" + Environment.NewLine;
                js += "      document.DAFORM.b_ges" + _index.ToString() + ".value = gesamt.toFixed(2).replace('.', ',');" + Environment.NewLine + Environment.NewLine;
            }
            //Einfache Anwahl ohne Mengen
            // -----------------------------------------------------------------
            if (_itemField.ArtikelTyp == ItemField.ItemType.CHECKBOX)
            {

                js += "      option = 0;" + Environment.NewLine;
                for (int i = 0; i < _itemField.Optionen.Count; i++)
                {
                    if (_itemField.Optionen[i] is SelectPriceOption)
                    {
                        js += "      option += Get_b_opt" + _index.ToString() + "_" + i.ToString() + "_Price();" + Environment.NewLine;
                    }
                }
 

                js += "      gesamt = " + NumberFormatter.ConvertPriceToString(_itemField.Preis) + " +  option;" + Environment.NewLine + Environment.NewLine;

                // The unit price is shown either way. The total is the option-adjusted price only
                // when the checkbox is checked, and the formatted zero otherwise.
                js += "      if(document.DAFORM.b_anz" + _index.ToString() + ".checked)" + Environment.NewLine;
                js += "      {" + Environment.NewLine;
                js += "        document.DAFORM.b_einz_ges" + _index.ToString() + ".value = gesamt.toFixed(2).replace('.', ',');" + Environment.NewLine;
                js += "        document.DAFORM.b_ges" + _index.ToString() + ".value = gesamt.toFixed(2).replace('.', ',');" + Environment.NewLine + Environment.NewLine;

                js += "      } else" + Environment.NewLine;
                js += "      {" + Environment.NewLine;

                js += "        document.DAFORM.b_einz_ges" + _index.ToString() + ".value = gesamt.toFixed(2).replace('.', ',');" + Environment.NewLine;
                js += "        document.DAFORM.b_ges" + _index.ToString() + ".value = \"" + NumberFormatter.FormatPrice(0) + "\";" + Environment.NewLine;

                js += "      }" + Environment.NewLine;
            }
            
            return js;
        }
    }
}
