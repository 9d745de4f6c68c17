/*
 * Produces Bootstrap markup for a text-only block with no input, followed by the hidden field from
 * ExportHelper.InsertIntermediateTextHiddenField; the three script and cookie methods return empty
 * strings.
 */
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Bootstrap
{
	public class IntermediateTextGenerator : ABootstrapGenerator
	{
        private readonly IntermediateTextData _data;
        public IntermediateTextGenerator(AFormFieldData formField) : base(formField)
        {
            _data = (IntermediateTextData)formField;
        }

        public override string GenerateCode()
        {
            // With the icon design, Beschriftung sits in a row with an 11-wide column and the
            // tooltip icon follows inside the same row; the two conditional end divs close the
            // column and then the row, before the form group is closed. Without it, Beschriftung
            // goes straight into the form group. TooltipIconHMTLBootstrap is called in both cases.
            return BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine 
                 + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? BootstrapConsts.BOOTSTRAP_ROW + Environment.NewLine : "")
                 + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? BootstrapConsts.BOOTSTRAP_COL11 + Environment.NewLine : "")
                 + "\t" + _data.Beschriftung + Environment.NewLine
                 + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine : "")
                 + TooltipGenerator.TooltipIconHMTLBootstrap(_data, 1)
                 + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine : "")
                 + BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine
                 + ExportHelper.InsertIntermediateTextHiddenField(_formField as IntermediateTextData);
        }

        public override string GenerateScript()
        {
            return "";
        }

        public override string GenerateSetCookie()
        {
            return "";
        }

        public override string GenerateSetCookieVals()
        {
            return "";
        }
    }
}
