/*
 * Produces the standard-layout order form. The base export renders the template,
 * CommonBestellFormExport processes the result, and the rendered item fields replace the <!--
 * BESTELLFELDER --> marker. GenerateCSS appends rules for table headers and price fields to the
 * base stylesheet.
 */
using FormMakerLogic;
using FormMakerLogic.Export;
using FormMakerLogic.Export.Standard;
using OrderFormLogic.Model;
using System;

namespace OrderFormLogic.Export.Standard
{
    public class StandardOrderFormExport : StandardExport
    {
        public override string GenerateCode(string templateFile)
        {
            var m = OfProjectLogic.Instance.OFModel;

            Version = "4.8.4";

            string html = base.GenerateCode(templateFile);


            CommonBestellFormExport comExp = new CommonBestellFormExport();
            html = comExp.GenerateCode(html);


            string itemsCode = "";

            // j counts every entry, text fields included: for product, text, product the indexes
            // are 0, 1, 2, so the second product's inputs end in 2.
            int j = 0; // index für die gefüllten Felder

            foreach (AItemField item in m.ItemFields)
            {
                AItemExportGenerator generator = null;

                if (item is ItemField)
                {
                    generator = new StandardItemGenerator(item, j);
                }

                if (item is TextField)
                {
                    generator = new StandardTextItemGenerator(item, j);
                }



                // Entries must be ItemField or TextField; any other kind leaves generator null
                // here.
                itemsCode += generator.GenerateHtml();

                j++;
            }

            html = html.Replace("<!-- BESTELLFELDER -->", itemsCode);


            return html;
        }

        public override string GenerateCSS()
        {
            var m = OfProjectLogic.Instance.OFModel;

            string css = base.GenerateCSS();

            string cssCode = "";

            // Colour values get a '#' prepended here, so an EdtTextColor of 333333 yields color:
            // #333333; font sizes are written in pt.
            cssCode += "TH { color: #" + m.EdtTextColor + "; font-family:" + m.CboFontForm + "; font-size: " + m.EdtSizeForm + "pt; }" + Environment.NewLine;
            cssCode += "th.my { background-color: #" + m.EdtTabKopfColor + "; }" + Environment.NewLine;

            cssCode += "input.preis, input.gesamt_preis { text-align: right; background-color:#" + m.EdtTabColor + ";";
            cssCode += "  color:#"+ m.EdtTextColor+"; border: solid 0px #" + m.EdtTabColor+ "; font-family:";

            cssCode += m.CboFontForm + "; font-size: " + m.EdtSizeForm + "pt; }" + Environment.NewLine;

            css += cssCode;





            return css;
        }



    }
}
