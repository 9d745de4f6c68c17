/*
 * Wraps the shared separator markup from CommonFieldHelper in a W3 container and a full-width
 * twelve-column div, and contributes no script or cookie code.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Export.Standard;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.W3CSS
{
    public class SeperatorGenerator:  AFieldGenerator
    {
        private readonly SeparatorField _field;
        public SeperatorGenerator(AFormFieldData formField) : base(formField)
        {
            // The cast throws if the field passed in is not a SeparatorField.
            _field = (SeparatorField)formField;
        }

        public override string GenerateCode()
        {
            string result = "";

            result += W3CSSConsts.W3CONTAINER + Environment.NewLine;
            result += W3CSSConsts.W3COL12 + Environment.NewLine;
            result += CommonFieldHelper.GenerateSeperator(_field);
            // Two closing tags: the first closes the W3COL12 column, the second closes the
            // container, in reverse order of opening.
            result += W3CSSConsts.END_DIV + Environment.NewLine;
            result += W3CSSConsts.END_DIV + Environment.NewLine;

            return result;
        }

        public override string GenerateScript()
        {
            // An empty string means this field adds nothing to the form's script; the two cookie
            // methods below behave the same way.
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
