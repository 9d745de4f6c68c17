/*
 * Post-processes exported HTML by filling the TEXTENDE marker with the project's closing text. For
 * unlicensed projects it also appends a randomly chosen test-version notice. Licensed projects
 * with no closing text have that section removed instead.
 */
using System;

namespace FormMakerLogic.Export.ExportStrategies
{
    public class TestversionHintStrategy : IExportStrategy
    {
        public string Apply(string html)
        {
            string testversionHint = "";
            if (!ProjectLogic.Instance.Model.IsLicensed)
            {
                Random rnd = new Random();
                // Random.Next excludes its upper bound, so i ranges from 1 to 7 and exactly one of
                // the seven cases below matches.
                int i = rnd.Next(1, 8);

                switch (i)
                {
                    case 1:
                        testversionHint = LogicResources.CreatedWithTestVersion1;
                        break;
                    case 2:
                        testversionHint = LogicResources.CreatedWithTestVersion2;
                        break;
                    case 3:
                        testversionHint = LogicResources.CreatedWithTestVersion3;
                        break;
                    case 4:
                        testversionHint = LogicResources.CreatedWithTestVersion4;
                        break;
                    case 5:
                        testversionHint = LogicResources.CreatedWithTestVersion5;
                        break;
                    case 6:
                        testversionHint = LogicResources.CreatedWithTestVersion6;
                        break;
                    case 7:
                        testversionHint = LogicResources.CreatedWithTestVersion7;
                        break;
                }

                if (!String.IsNullOrWhiteSpace(ProjectLogic.Instance.Model.MemoTextEnde))
                {
                    // The line break separates the notice from a non-empty closing text; with no
                    // closing text the notice stands alone.
                    testversionHint = "<br>" + testversionHint;
                }


            }

            html = html.Replace("<!-- TEXTENDE -->", ProjectLogic.Instance.Model.MemoTextEnde + testversionHint);

            // Unlicensed output keeps the section even when the closing text is empty, because the
            // notice was already inserted above.
            if (ProjectLogic.Instance.Model.IsLicensed && ProjectLogic.Instance.Model.MemoTextEnde == "")
            {
                html = ExportHelper.RemovePart("TEXTENDE", html);
            }

            return html;
        }
    }
}
