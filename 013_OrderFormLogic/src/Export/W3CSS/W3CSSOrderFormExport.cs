/*
 * Produces the W3.CSS-layout order form in the same steps as the standard one, then resolves the
 * style markers the item generators leave behind. SetFormFieldStyle runs only after the items
 * replace <!-- BESTELLFELDER -->, so markers inside item markup are in the page by then. The
 * moneyoutput and priceoutput markers get colours from the W3cssData settings.
 */
using CalroTro.Web.W3CSS;
using FormMakerLogic;
using FormMakerLogic.Export;
using FormMakerLogic.Export.Standard;
using FormMakerLogic.Export.W3CSS;
using OrderFormLogic.Model;
using System;

namespace OrderFormLogic.Export.W3CSS
{
    public class W3CSSOrderFormExport : W3CSSExport
    {
        public override string GenerateCode(string templateFile)
        {
            var m = OfProjectLogic.Instance.OFModel;

            Version = "4.8.4";

            string html = base.GenerateCode(templateFile);


            CommonBestellFormExport comExp = new CommonBestellFormExport();
            html = comExp.GenerateCode(html);

            string itemsCode = "";

            // j counts text entries too, so each item's index matches its position in ItemFields.
            int j = 0; // index für die gefüllten Felder

            foreach (AItemField item in m.ItemFields)
            {
                AItemExportGenerator generator = null;

                if (item is ItemField)
                {
                    generator = new W3CSSItemGenerator(item, j);
                }

                if (item is TextField)
                {
                    generator = new W3CSSTextItemGenerator(item, j);
                }

                // Only ItemField and TextField entries get a generator.
                itemsCode += generator.GenerateHtml();

                j++;
            }

            html = html.Replace("<!-- BESTELLFELDER -->", itemsCode);

            html = SetFormFieldStyle(html);

            // moneyoutput
            W3CSSUtil cssU = new W3CSSUtil();

            string moneyOutputStyle = "color: #" + cssU.GetHtmlColorFromString(_m.W3cssData.TextColor) + " !important; background-color: #" + cssU.GetHtmlColorFromString(_m.W3cssData.BackgroundColor) + " !important;";

            html = html.Replace("<!--moneyoutput-->", moneyOutputStyle);


            // priceoutput
            string priceTextStyle = cssU.GetHtmlColorFromString(_m.W3cssData.TextColor);

            // This marker receives only the bare colour value, with no property name or '#',
            // unlike moneyoutput, which receives full declarations.
            html = html.Replace("<!--priceoutput-->", priceTextStyle);




            return html;
        }


        public override string GenerateCSS()
        {
            var m = OfProjectLogic.Instance.OFModel;



            // Returns the base stylesheet with nothing added.
            string css = base.GenerateCSS();



            return css;
        }



    }
}
