/*
 * Shared base for the W3.CSS field generators, holding the field data passed to the base generator
 * and helpers for text shown after a field.
 */
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.W3CSS
{
    /// <summary>
    /// Gemeinsamkeiten im W3CSS Design
    /// </summary>
    public abstract class AW3CSSGenerator : AFieldGenerator
    {
        public AW3CSSGenerator(AFormFieldData formField) : base(formField)
        {
        }

        /// <summary>
        /// Wraps the given content in a faded small line after a break, but only when
        /// BeschriftungNach is not the empty string, whatever the content is.
        /// </summary>
        protected string AddTextAfter(string content)
        {
            if (_formField.BeschriftungNach != "")
            {
                return "<br /><small class=\"w3-opacity\">" + content + "</small>" + System.Environment.NewLine;
            }

            return "";
        }

        /// <summary>
        /// Emits BeschriftungNach itself in a faded paragraph; the empty string gives nothing.
        /// </summary>
        protected string AddTextAfter()
        {
            if (_formField.BeschriftungNach != "")
            {
                return "<p class=\"w3-opacity\">" + _formField.BeschriftungNach + "</p>" + System.Environment.NewLine;
            }

            return "";
        }
    }
}
