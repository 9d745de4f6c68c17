/*
 * Fills the TEXTENDE marker with the closing text and adds a test-version notice when the project
 * is not licensed.
 */
using FormMakerLogic.Export;
using OrderFormLogic.Properties;
using System;

namespace OrderFormLogic.Export.ExportStrategies
{
    public class TestversionHintStrategy : IExportStrategy
    {
        public string Apply(string html)
        {
            string testversionHint = "";
            if (!OfProjectLogic.Instance.Model.IsLicensed)
            {
                testversionHint = Resources.CreatedWidthTestVersion;
                // The notice gets a leading <br> only when the closing text has visible content,
                // so a blank closing text leaves no empty line before it.
                if (!String.IsNullOrWhiteSpace(OfProjectLogic.Instance.Model.MemoTextEnde))
                {
                    testversionHint = "<br>" + testversionHint;
                }
            }
            html = html.Replace("<!-- TEXTENDE -->", OfProjectLogic.Instance.Model.MemoTextEnde + testversionHint);
            return html;
        }
    }
}
