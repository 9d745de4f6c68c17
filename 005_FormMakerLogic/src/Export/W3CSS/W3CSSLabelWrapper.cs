/*
 * Builds label markup for W3.CSS form fields, with an optional tooltip icon beside the caption.
 * All three builders append the caption and mandatory text unchanged. They add the same tooltip
 * block only when TooltipGenerator.IsTooltipIconDesign accepts the tooltip text. They differ in
 * their wrapping divs and in whether a <label> element is used.
 */
using System;

namespace FormMakerLogic.Export.W3CSS
{
    public class W3CSSLabelWrapper
    {
        /// <summary>
        /// Wraps a &lt;label for="id"&gt; in labelwrapper and labelleft divs, so clicking the
        /// caption focuses the control with that id. The tooltip block, if any, sits in a
        /// labelright div inside the same wrapper.
        /// </summary>
        static public string LabelHTML(string id, string label, string mandatoryText, string tooltipText = "")
        {
            string s= "\t<div class=\"labelwrapper\">" + Environment.NewLine;
                     s+= "\t\t<div class=\"labelleft\">" + Environment.NewLine;
                     s+=  "\t\t\t<label for=\"" + id + "\" class=\"control-label\">"+label+ mandatoryText + "</label>" + Environment.NewLine;
                     s+= "\t\t</div>" + Environment.NewLine;


            // The tooltip text is inserted as given inside the datooltiptext span, after the SVG
            // icon paragraph.
            if (TooltipGenerator.IsTooltipIconDesign(tooltipText))
            {
                s += "\t\t<div class=\"labelright\">" + Environment.NewLine;
                s += "\t\t\t<div class=\"datooltip\" style=\"position: center;\">" + Environment.NewLine;
                s += "\t\t\t\t<p>" + Environment.NewLine;
                s += "\t\t\t\t\t" + TooltipGenerator.GetTooltipIconSVG() + Environment.NewLine;
                s += "\t\t\t\t</p>" + Environment.NewLine;
                s += "\t\t\t\t<span class=\"datooltiptext\">" + tooltipText + "</span>" + Environment.NewLine;
                s += "\t\t\t</div>" + Environment.NewLine;
                s += "\t\t</div>" + Environment.NewLine;
            }
            s += "\t</div>" + Environment.NewLine;
            return s;
        }
        /// <summary>
        /// Uses the same wrapper as LabelHTML, but the caption is written as plain text without a
        /// &lt;label&gt; element, since this method takes no control id to point at.
        /// </summary>
        static public string LabelHTMLRadioField(string label, string mandatoryText, string tooltipText = "")
        {
            string s = "\t<div class=\"labelwrapper\">" + Environment.NewLine;
            s +=  "\t\t<div class=\"labelleft\">" + Environment.NewLine;
            s += "\t\t\t" + label+ mandatoryText + Environment.NewLine;
            s +=  "\t\t</div>" + Environment.NewLine;


            if(TooltipGenerator.IsTooltipIconDesign(tooltipText))
            {
                s += "\t\t<div class=\"labelright\">" + Environment.NewLine;
                s += "\t\t\t<div class=\"datooltip\" style=\"position: center;\">" + Environment.NewLine;
                s += "\t\t\t\t<p>" + Environment.NewLine;
                s += "\t\t\t\t\t" + TooltipGenerator.GetTooltipIconSVG() + Environment.NewLine;
                s += "\t\t\t\t</p>" + Environment.NewLine;
                s += "\t\t\t\t<span class=\"datooltiptext\">" + tooltipText + "</span>" + Environment.NewLine;
                s += "\t\t\t</div>" + Environment.NewLine;
                s += "\t\t</div>" + Environment.NewLine;
            }
            s += "\t</div>" + Environment.NewLine;
            return s;
        }

        /// <summary>
        /// Emits only the &lt;label for="id"&gt; line and, when the tooltip applies, the labelright
        /// tooltip block, with no labelwrapper or labelleft divs around them.
        /// </summary>
        static public string LabelHTMLCheckbox( string id, string label, string mandatoryText, string tooltipText = "")
        {
            string s = "\t\t\t<label for=\"" + id + "\" class=\"control-label\">" + label+ mandatoryText + "</label>" + Environment.NewLine;

            if (TooltipGenerator.IsTooltipIconDesign(tooltipText))
            { 
                s += "\t\t<div class=\"labelright\">" + Environment.NewLine;
                s += "\t\t\t<div class=\"datooltip\" style=\"position: center;\">" + Environment.NewLine;
                s += "\t\t\t\t<p>" + Environment.NewLine;
                s += "\t\t\t\t\t" + TooltipGenerator.GetTooltipIconSVG() + Environment.NewLine;
                s += "\t\t\t\t</p>" + Environment.NewLine;
                s += "\t\t\t\t<span class=\"datooltiptext\">" + tooltipText + "</span>" + Environment.NewLine;
                s += "\t\t\t</div>" + Environment.NewLine;
                s += "\t\t</div>" + Environment.NewLine;
            }

            return s;
        }
    }
}
