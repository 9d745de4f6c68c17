/*
 * Builds the tooltip markup and CSS for exported forms, driven by the tooltip style and colours in
 * the shared project model. Field generators call GenerateTooltipStart and GenerateTooltipEnd as a
 * pair around a field, and both return an empty string when the field has no tooltip text. When
 * the style is an icon style, the TooltipIcon methods place an SVG inside that same wrapper
 * instead. GenerateCss fills a CSS template whose positions depend on the same icon-style check,
 * so the CSS and HTML stay consistent.
 */
using FormMakerLogic.Export.Bootstrap;
using FormMakerLogic.Export.W3CSS;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;
using System;
using System.Text;

namespace FormMakerLogic.Export
{
    /// <summary>
    /// Generiert Tooltips
    /// </summary>
    public class TooltipGenerator
    {
        #region *** Variablen ***
        /// <summary>
        /// Standard Iconsize
        /// </summary>
        public static int ICONSIZE = 20;

        /// <summary>
        /// The icon size is concatenated in while the class initializes, after ICONSIZE is set
        /// above, so later changes to ICONSIZE do not resize this string. GetTooltipIconSVG returns
        /// it for the InfoHint style.
        /// </summary>
        public static string W3SVGINFOICON = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""" + ICONSIZE + @"px"" height=""" + ICONSIZE + @"px"" viewBox=""0 0 24 24""><path d=""M12 2c5.514 0 10 4.486 10 10s-4.486 10-10 10-10-4.486-10-10 4.486-10 10-10zm0-2c-6.627 0-12 5.373-12 12s5.373 12 12 12 12-5.373 12-12-5.373-12-12-12zm-2.033 16.01c.564-1.789 1.632-3.932 1.821-4.474.273-.787-.211-1.136-1.74.209l-.34-.64c1.744-1.897 5.335-2.326 4.113.613-.763 1.835-1.309 3.074-1.621 4.03-.455 1.393.694.828 1.819-.211.153.25.203.331.356.619-2.498 2.378-5.271 2.588-4.408-.146zm4.742-8.169c-.532.453-1.32.443-1.761-.022-.441-.465-.367-1.208.164-1.661.532-.453 1.32-.442 1.761.022.439.466.367 1.209-.164 1.661z""/></svg>";
        /// <summary>
        /// Returned by GetTooltipIconSVG for the QuestionHint style; its size is fixed from
        /// ICONSIZE at type initialization, like the info icon.
        /// </summary>
        public static string W3SVGQUESTIONICON = @"<svg xmlns=""http://www.w3.org/2000/svg"" width=""" + ICONSIZE + @"px"" height=""" + ICONSIZE + @"px"" shape-rendering=""geometricPrecision"" text-rendering=""geometricPrecision"" image-rendering=""optimizeQuality"" fill-rule=""nonzero"" clip-rule=""evenodd"" viewBox=""0 0 10240 10240""><path id=""curve1"" fill=""#252525"" d=""M2888 3986c42,-460 246,-874 555,-1183 348,-347 828,-563 1357,-563l640 0c529,0 1009,216 1357,563 347,348 563,828 563,1357 0,395 -117,765 -329,1078 -210,310 -510,556 -878,703l-393 157 0 142c0,44 -16,82 -47,113 -31,31 -69,47 -113,47l-960 0c-88,0 -160,-72 -160,-160l0 -140c0,-261 79,-508 221,-718 140,-207 340,-371 584,-469l393 -157c128,-51 230,-133 298,-233 67,-99 104,-223 104,-363 0,-176 -72,-336 -188,-452 -116,-116 -276,-188 -452,-188l-640 0c-176,0 -336,72 -452,188 -87,87 -149,199 -175,324 -15,75 -80,128 -157,128l-969 0c-46,0 -86,-18 -118,-52 -31,-34 -45,-76 -41,-122zm1752 2734l960 0c88,0 160,72 160,160l0 960c0,88 -72,160 -160,160l-960 0c-88,0 -160,-72 -160,-160l0 -960c0,-88 72,-160 160,-160z""/><path id=""curve0"" fill=""#252525"" d=""M5120 640c2474,0 4480,2006 4480,4480 0,2474 -2006,4480 -4480,4480 -2474,0 -4480,-2006 -4480,-4480 0,-2474 2006,-4480 4480,-4480zm0 640c-2121,0 -3840,1719 -3840,3840 0,2121 1719,3840 3840,3840 2121,0 3840,-1719 3840,-3840 0,-2121 -1719,-3840 -3840,-3840z""/></svg>";

        #endregion

        /// <summary>
        /// Gibt zurück, ob das gezeigte Tooltip ein Icon haben soll.
        /// </summary>
        /// <param name="tooltipText"></param>
        /// <returns></returns>
        public static bool IsTooltipIconDesign(string tooltipText)
        {
            // An empty or whitespace-only text always gives false.
            bool hasText = !String.IsNullOrWhiteSpace(tooltipText);

            // True only when both conditions hold; generators use this to skip the text wrapper
            // and let the icon carry the tooltip instead.
            if (IsTooltipIconDesign() && hasText)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Asks only whether the project style is an icon style, whatever any field's text.
        /// </summary>
        public static bool IsTooltipIconDesign()
        {
            // Reads the style from the project model singleton, so a model must be loaded before
            // any export method runs.
            bool isInfo = ProjectLogic.Instance.Model.TooltipStyle.Style == TPSyles.InfoHint;
            bool isQuestion = ProjectLogic.Instance.Model.TooltipStyle.Style == TPSyles.QuestionHint;
            // TextHint, and any other style, counts as a text design.
            return isInfo || isQuestion;
        }

        /// <summary>
        /// Generiert den CSS Code für den Tooltip
        /// </summary>
        /// <returns>Tooltip CSS</returns>
        public static string GenerateCss()
        {
            // The template file name is chosen by ModelHelper for the current template and is then
            // loaded from the res\tooltips folder.
            string templateFile = ModelHelper.GetTemplateFileNameForTemplate("tooltip", "css");
            StringBuilder sb = new StringBuilder(CalroTro.FileLogic.TextFiles.OpenAppTextFile("res\\tooltips\\" + templateFile));

            // StringBuilder.Replace replaces every occurrence of a marker, and a marker missing
            // from the template is simply left out.
            sb.Replace("/*width*/", ProjectLogic.Instance.Model.TooltipWidth.ToString());
            // Half the width, using integer division: a width of 200 gives 100, and 201 also gives
            // 100.
            int marginLeft = ProjectLogic.Instance.Model.TooltipWidth / 2;
            sb.Replace("/*marginleft*/", marginLeft.ToString());
            sb.Replace("/*backcolor*/", ProjectLogic.Instance.Model.TooltipBackColor);
            sb.Replace("/*fontcolor*/", ProjectLogic.Instance.Model.TooltipFontColor);
            sb.Replace("/*bordercolor*/", ProjectLogic.Instance.Model.TooltipBorderColor);

            if (IsTooltipIconDesign())
            {
                // For icon designs, the bubble sits above the icon and is centred on it: ICONSIZE
                // 20 gives a left of 10px.
                sb.Replace("/*bottom*/", "100%");
                sb.Replace("/*left*/", (ICONSIZE / 2).ToString() + "px");
            }
            else
            {
                // For text designs, a standard form anchors the bubble at 10% and every other form
                // type at 50%.
                sb.Replace("/*bottom*/", "75%");
                sb.Replace("/*left*/", ProjectLogic.Instance.Model.ComboFormType == Consts.STANDARD_FORM ? "10%" : "50%");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gibt zurück, ob im gesamten Formular ein Tooltip vorhanden ist.
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public static bool HasTooltip(DataModel m)
        {
            // Returns as soon as any field, including those found by GetAllFormFields beyond the
            // top level, has non-blank text; an empty form gives false.
            foreach (AFormFieldData data in ModelHelper.GetAllFormFields(m.FormFields))
            {
                if (!String.IsNullOrWhiteSpace(data.TooltipText))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gibt den Text für den Anfang des Tooltip Divisions zurück
        /// </summary>
        /// <param name="data">FormFieldData</param>
        /// <param name="tabs">Tabs</param>
        /// <returns>Anfang des Tooltip Divisions</returns>
        public static string GenerateTooltipStart(AFormFieldData data, int tabs = 3)
        {
            string content = "";

            // Blank text yields an empty string, so callers can emit Start and End unconditionally
            // without leaving an unbalanced div.
            if (!String.IsNullOrWhiteSpace(data.TooltipText))
            {
                content += ExportHelper.GenerateTabs(tabs);
                // The class attribute is closed on the next line, so the result is <div
                // class="datooltip"> followed by a newline.
                content += @"<div class=""datooltip";

                content += @""">" + Environment.NewLine;
            }

            return content;
        }

        /// <summary>
        /// Gibt den Text für das Ende des Tooltip Divisions zurück
        /// </summary>
        /// <param name="data">FormFieldData</param>
        /// <param name="tabs">Tabs</param>
        /// <param name="additionalCssClass">Eine zusätzliche CSS Klasse, die der Tooltip Span mitgegeben wird</param>
        /// <returns>Ende des Tooltip Divisions</returns>
        public static string GenerateTooltipEnd(AFormFieldData data, int tabs = 3, string additionalCssClass = "")
        {
            string content = "";

            if (!String.IsNullOrWhiteSpace(data.TooltipText))
            {
                content += ExportHelper.GenerateTabs(tabs);

                // The span carries datooltiptext plus the optional extra class: passing
                // "datooltipcheckbox" gives class="datooltiptext datooltipcheckbox".
                content += @"<span class=""datooltiptext";

                if (!String.IsNullOrWhiteSpace(additionalCssClass))
                {
                    content += " " + additionalCssClass;
                }

                // The tooltip text is inserted as is, between the span tags.
                content += @"""" + @">" + data.TooltipText + "</span>" + Environment.NewLine;

                // Closes the div opened by GenerateTooltipStart, so Start and End must be called
                // with the same field.
                content += ExportHelper.GenerateTabs(tabs) + "</div>" + Environment.NewLine;
            }

            return content;
        }

        /// <summary>
        /// Generiert Tooltip Icon im W3CSS Design
        /// </summary>
        /// <param name="data"></param>
        /// <param name="tabs"></param>
        /// <returns>HTML</returns>
        public static string TooltipIconHMTLW3(AFormFieldData data, int tabs = 3)
        {
            string content = "";

            // In icon designs, the column is emitted even when the field has no text, so each
            // field gets the same column whether or not it has a tooltip; text designs get nothing
            // here.
            if (IsTooltipIconDesign())
            {
                content += W3CSSConsts.W3COL1 + Environment.NewLine;

                if (!String.IsNullOrWhiteSpace(data.TooltipText))
                {
                    content += TooltipGenerator.GenerateTooltipStart(data, tabs);
                    // The SVG line is indented by a fixed three tabs, whatever value tabs has.
                    content += ExportHelper.GenerateTabs(tabs + 1) + "<p>" + Environment.NewLine + ExportHelper.GenerateTabs(3);
                    content += TooltipGenerator.GetTooltipIconSVG() + Environment.NewLine;
                    content += ExportHelper.GenerateTabs(tabs + 1) + "</p>" + Environment.NewLine;
                    content += TooltipGenerator.GenerateTooltipEnd(data, tabs);
                }

                content += W3CSSConsts.END_DIV + Environment.NewLine;
            }

            return content;
        }

        /// <summary>
        /// Generiert Tooltip Icon im Bootstrap Design
        /// </summary>
        /// <param name="data"></param>
        /// <param name="tabs"></param>
        /// <returns>HTML</returns>
        public static string TooltipIconHMTLBootstrap(AFormFieldData data, int tabs = 3)
        {
            string content = "";

            if (IsTooltipIconDesign())
            {
                // The Bootstrap column opening is paired with the shared END_DIV constant.
                content += BootstrapConsts.BOOTSTRAP_COL1 + Environment.NewLine;

                if (!String.IsNullOrWhiteSpace(data.TooltipText))
                {
                    content += TooltipGenerator.GenerateTooltipStart(data, tabs);
                    content += ExportHelper.GenerateTabs(tabs + 1) + "<p>" + Environment.NewLine + ExportHelper.GenerateTabs(3);
                    content += TooltipGenerator.GetTooltipIconSVG() + Environment.NewLine;
                    content += ExportHelper.GenerateTabs(tabs + 1) + "</p>" + Environment.NewLine;
                    content += TooltipGenerator.GenerateTooltipEnd(data, tabs);
                }

                content += W3CSSConsts.END_DIV + Environment.NewLine;
            }

            return content;
        }

        /// <summary>
        /// Gibt das SVG Icon entsprechend der TP Style Auswahl zurück
        /// </summary>
        /// <returns>SVG Icon</returns>
        public static string GetTooltipIconSVG()
        {
            string icon = string.Empty;

            // Any style other than QuestionHint or InfoHint returns an empty string, so text
            // designs get no icon.
            switch (ProjectLogic.Instance.Model.TooltipStyle.Style)
            {
                case TPSyles.QuestionHint:
                    icon = W3SVGQUESTIONICON;
                    break;
                case TPSyles.InfoHint:
                    icon = W3SVGINFOICON;
                    break;
                case TPSyles.TextHint:
                    // Nichts anzeigen
                    break;
                default:
                    break;
            }

            return icon;
        }
    }
}
