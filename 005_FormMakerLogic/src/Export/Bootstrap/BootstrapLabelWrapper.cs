/*
 * Builds the label block that the Bootstrap field generators in this namespace place at the start
 * of a field, returned as tab-indented HTML text with an Environment.NewLine after each line. Both
 * methods emit a "labelwrapper" div whose "labelleft" part holds the label text followed directly
 * by mandatoryText. A "labelright" part with the tooltip icon SVG and tooltipText is added only
 * when TooltipGenerator.IsTooltipIconDesign accepts tooltipText. The callers shown here wrap their
 * inputs in tooltip start and end markup only when that check fails, so each field gets one
 * tooltip style.
 */
using System;

namespace FormMakerLogic.Export.Bootstrap
{
    public class BootstrapLabelWrapper
    {
        /// <summary>
        /// id becomes the label's for attribute, so it has to equal the id the caller gives its
        /// input for the label to point at that input.
        /// </summary>
        public static string LabelHTML(string id, string label, string mandatoryText, string tooltipText = "")
        {
            string str = "\t<div class=\"labelwrapper\">" + Environment.NewLine;
            str = str + "\t\t<div class=\"labelleft\">" + Environment.NewLine;
            str = str + "\t\t\t<label for=\"" + id + "\" class=\"control-label\">" + label + mandatoryText + "</label>" + Environment.NewLine;
            str = str + "\t\t</div>" + Environment.NewLine;
            // This branch is the only place tooltipText is written here; when the check fails, the
            // label block carries no tooltip at all.
            if (TooltipGenerator.IsTooltipIconDesign(tooltipText))
            {
                str = str + "\t\t<div class=\"labelright\">" + Environment.NewLine;
                str = str + "\t\t\t<div class=\"datooltip\" style=\"position: center;\">" + Environment.NewLine;
                str = str + "\t\t\t\t<p>" + Environment.NewLine;
                str = str + "\t\t\t\t\t" + TooltipGenerator.GetTooltipIconSVG() + Environment.NewLine;
                str = str + "\t\t\t\t</p>" + Environment.NewLine;
                str = str + "\t\t\t\t<span class=\"datooltiptext\">" + tooltipText + "</span>" + Environment.NewLine;
                str = str + "\t\t\t</div>" + Environment.NewLine;
                str = str + "\t\t</div>" + Environment.NewLine;
            }
            str = str + "\t</div>" + Environment.NewLine;
            return str;
        }

        /// <summary>
        /// Same layout as LabelHTML, except the text sits directly in the left div, with no label
        /// element and no id to point at.
        /// </summary>
        public static string LabelHTMLRadioField(string label, string mandatoryText, string tooltipText = "")
        {
            string str = "\t<div class=\"labelwrapper\">" + Environment.NewLine;
            str = str + "\t\t<div class=\"labelleft\">" + Environment.NewLine;
            str = str + "\t\t\t" + label + mandatoryText + Environment.NewLine;
            str = str + "\t\t</div>" + Environment.NewLine;
            if (TooltipGenerator.IsTooltipIconDesign(tooltipText))
            {
                str = str + "\t\t<div class=\"labelright\">" + Environment.NewLine;
                str = str + "\t\t\t<div class=\"datooltip\" style=\"position: center;\">" + Environment.NewLine;
                str = str + "\t\t\t\t<p>" + Environment.NewLine;
                str = str + "\t\t\t\t\t" + TooltipGenerator.GetTooltipIconSVG() + Environment.NewLine;
                str = str + "\t\t\t\t</p>" + Environment.NewLine;
                str = str + "\t\t\t\t<span class=\"datooltiptext\">" + tooltipText + "</span>" + Environment.NewLine;
                str = str + "\t\t\t</div>" + Environment.NewLine;
                str = str + "\t\t</div>" + Environment.NewLine;
            }
            str = str + "\t</div>" + Environment.NewLine;
            return str;
        }
    }
}
