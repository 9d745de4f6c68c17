/*
 * Base class for Bootstrap field generators. It supplies helpers that emit muted Bootstrap help
 * text below a control, as a small element followed by a newline.
 */
using System;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Bootstrap
{
    public abstract class ABootstrapGenerator : AFieldGenerator
    {
        public ABootstrapGenerator(AFormFieldData formField) : base(formField)
        {
        }

        protected string AddTextAfter()
        {
            // Null, empty or whitespace-only after-text yields an empty string, so callers can
            // append the result unconditionally.
            if (!string.IsNullOrWhiteSpace(_formField.BeschriftungNach))
            {
                return "<small class=\"form-text text-muted\">" + _formField.BeschriftungNach+ "</small>" + Environment.NewLine;
            }

            return "";
        }

        /// <summary>
        /// Returns a text with a text style that can be assigned to any html control.
        /// </summary>
        protected string AddTextAfter(string code, string style = "")
        {
            string res = "";
            if (!string.IsNullOrWhiteSpace(code))
            {
                // style goes in verbatim right after the class attribute's closing quote, so a
                // non-empty value must bring its own leading space.
                res = "<small class=\"form-text text-muted\"" + style + ">" + code + "</small>" + Environment.NewLine;
            }
            return res;
        }
    }
}
