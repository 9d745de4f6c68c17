/*
 * Assembles the complete Bootstrap order form page. The base export fills the template, and the
 * shared order-form export processes it. Then the item markup, the responsive column classes and
 * the price-field colors are written into the page. Item markup is built per field and placed at
 * the BESTELLFELDER marker, so the template must contain that marker.
 */
using FormMakerLogic.Export.Bootstrap;
using FormMakerLogic.Model;
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using System;

namespace OrderFormLogic.Export.Bootstrap
{
    public class BootstrapOrderFormExport : BootstrapExport
    {

        public BootstrapOrderFormExport()
        {
        }

        public override string GenerateCode(string templateFile)
        {
            OFDataModel om = OfProjectLogic.Instance.OFModel;
            Version = "4.8.4";
            string html = base.GenerateCode(templateFile);
   
            CommonBestellFormExport commonExport = new CommonBestellFormExport();
            html = commonExport.GenerateCode(html);

            string itemFieldCode = "";
            // itemIndex advances for every field, text fields included, so items keep their list
            // position: fields [item, text, item] yield b_anz0 and b_anz2.
            int itemIndex = 0;

            AItemExportGenerator o = null;

            foreach (var field in om.ItemFields)
            {
                // o is reset for each field and then used unchecked, so every field must be an
                // ItemField or a TextField.
                o = null;
                if(field is ItemField)
                    o = new BootstrapItemGenerator(field, itemIndex);
                if(field is TextField)
                    o = new BootstrapTextItemGenerator(field, itemIndex);

                itemFieldCode += o.GenerateHtml();
                itemIndex++;
            }

            html = html.Replace("<!-- BESTELLFELDER -->", itemFieldCode);

            // This runs after the item markup is inserted, so the items' col-sm- classes are
            // rewritten too; the replacement covers the whole page text.
            html = ResponsiveOptimization(html);

            string colors = "color: #" + _m.Bootstrap_edtTextColor + "; background-color: #" + _m.Bootstrap_edtHGColor + ";";
            html = html.Replace("<!--moneyoutput-->", colors);

            return html;
        }

        string ResponsiveOptimization(string html)
        {
            // Values outside 0 to 3 leave the col-sm- classes unchanged.
            switch (OfProjectLogic.Instance.Model.BootstrapData.ResponsiveOptimization)
            {
                case 0:
                    // With setting 0 the columns keep their widths on every screen size.
                    html = html.Replace("col-sm-", "col-");
                    break;
                case 1:
                    html = html.Replace("col-sm-", "col-md-");
                    break;
                case 2:
                    html = html.Replace("col-sm-", "col-lg-");
                    break;
                case 3:
                    html = html.Replace("col-sm-", "col-xl-");
                    break;
            }
            return html;
        }

        public override string GenerateCSS()
        {
            OFDataModel om = OfProjectLogic.Instance.OFModel;
            string sheet = base.GenerateCSS();
            return sheet;
        }
    }
}
