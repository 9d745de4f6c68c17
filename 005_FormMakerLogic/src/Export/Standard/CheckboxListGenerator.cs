/*
 * Renders a group of checkboxes under one caption, and builds its validation and cookie scripts.
 * Each member checkbox is delegated to a SimpleCheckboxGenerator built from that checkbox and the
 * parent list. Rendering, validation and cookie generation each walk Checkboxes in list order and
 * create a fresh per-box generator every time. When the list is mandatory, the group-level check
 * requires at least one checked box. Each box marked mandatory on its own also contributes its own
 * script.
 */
using System;

namespace FormMakerLogic.Export.Standard
{
    public class CheckboxListGenerator : AFieldGenerator
    {
        Model.CheckboxListData _data;

        public CheckboxListGenerator(Model.AFormFieldData formField)
            : base(formField)
        {
            _data = (Model.CheckboxListData)formField;
        }

        public override string GenerateCode()
        {
            // The caption cell is aligned middle when the boxes sit on one line and top otherwise,
            // which keeps the caption level with the first box of a vertical list.
            string align = "top";

            if (_data.SingleLine)
            {
                align = "middle";
            }

            string code="";

            if(IsMultiCol==false)
            {
                code= "<tr>" + System.Environment.NewLine;
            }

            

            code += "<td align=\"right\"  valign=\"" + align + "\" class=\"my\" nowrap>" + _data.Beschriftung + GetMandatoryText() + "</td>" + Environment.NewLine + "<td class=\"my\"" + GetCurrentColSpanValue(IsLastField, 1) + ">" + System.Environment.NewLine;

            foreach (Model.CheckboxData cb in _data.Checkboxes)
            {
                SimpleCheckboxGenerator gen = new SimpleCheckboxGenerator(cb, _data);
                // Each per-box generator is new, so the list's CSS setting is passed on explicitly
                // before each box is rendered.
                gen.CSS = CSS;
                code += gen.GenerateCode();
            }


            code += "</td>" + System.Environment.NewLine;


            if(IsMultiCol==false)
            {
                code += "</tr>" + System.Environment.NewLine;
            }

            return code;
        }

        public override string GenerateScript()
        {
            string ergebnis = "";
            string meldung = "";
            string meldungTemplate = LogicResources.CheckboxListDefaultError;
            string meldungTemplateEnd = LogicResources.CheckboxListDefaultErrorEnd;

            // The group check runs only for a mandatory list. It emits a block that sets $check
            // when any box is checked, and otherwise alerts and returns false; for example, three
            // boxes give three "if (...checked) $check = true;" lines.
            if (_data.Pflicht)
            {
                if (_data.Meldung != "")
                {
                    // A custom message only needs its quotes escaped to fit inside the
                    // alert("...") string.
                    meldung = Export.ExportHelper.EscapeQuotes(_data.Meldung);
                }
                else
                {
                    // Without a custom message, the field caption is used with its HTML stripped
                    // and its quotes escaped, wrapped in escaped quotes, so it is valid inside the
                    // alert("...") string.
                    meldung = meldungTemplate + " \\\"" + Export.ExportHelper.EscapeQuotes(CalroTro.Web.WebStringUtils.StripHTML(_data.Beschriftung)) + "\\\" " + meldungTemplateEnd;
                }

                ergebnis += "{" + System.Environment.NewLine;
                ergebnis += "\t  $check = false;" + System.Environment.NewLine;
                foreach (Model.CheckboxData cb in _data.Checkboxes)
                {
                    ergebnis += "\tif (document.DAFORM." + cb.Name + ".checked) $check = true;" + System.Environment.NewLine;
                }

                ergebnis += "\tif ($check==false)" + System.Environment.NewLine;
                ergebnis += "\t{" + System.Environment.NewLine;

                ergebnis += "\t\talert(\"" + meldung + "\");" + System.Environment.NewLine;
                ergebnis += "\t\treturn false;" + System.Environment.NewLine;
                ergebnis += "\t}" + System.Environment.NewLine;
                ergebnis += "}" + System.Environment.NewLine;
            }

            // Individually mandatory boxes add their own script after the group block, whether or
            // not the list itself is mandatory.
            foreach (Model.CheckboxData cb in _data.Checkboxes)
            {
                if (cb.Pflicht)
                {
                    SimpleCheckboxGenerator gen = new SimpleCheckboxGenerator(cb, _data);
                    ergebnis += gen.GenerateScript();
                }
            }



            return ergebnis;
        }

        public override string GenerateSetCookie()
        {
            string ergebnis = "";
            // Only boxes with their Cookie flag set are saved. The restore method below applies
            // the same filter, so the saved and restored boxes match.
            foreach (Model.CheckboxData cb in _data.Checkboxes)
            {
                if (cb.Cookie)
                {
                    SimpleCheckboxGenerator gen = new SimpleCheckboxGenerator(cb, _data);
                    ergebnis += gen.GenerateSetCookie();
                }
            }

            return ergebnis;
        }

        public override string GenerateSetCookieVals()
        {
            string ergebnis = "";
            foreach (Model.CheckboxData cb in _data.Checkboxes)
            {
                if (cb.Cookie)
                {
                    SimpleCheckboxGenerator gen = new SimpleCheckboxGenerator(cb, _data);
                    ergebnis += gen.GenerateSetCookieVals();
                }
            }

            return ergebnis;
        }
    }
}
