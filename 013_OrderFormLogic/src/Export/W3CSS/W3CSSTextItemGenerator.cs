/*
 * Renders a non-product text entry as a rule plus a W3.CSS container that holds an optional
 * heading and a paragraph.
 */
using OrderFormLogic.Model;
using System;

namespace OrderFormLogic.Export.W3CSS
{
    public class W3CSSTextItemGenerator : AItemExportGenerator
    {
        private TextField _itemField = null;

        public W3CSSTextItemGenerator(Model.AItemField field, int index) : base(field, index)
        {
            _itemField = (TextField)field;
        }

        public override string GenerateHtml()
        {
            string code = "";
            code += "<hr>" + Environment.NewLine + Environment.NewLine;

            code += "<div class=\"w3-container\">" + Environment.NewLine;

            // An empty Heading omits the h3, and Text is inserted without conversion.
            if (_itemField.Heading != "")
            {
                code += "		<h3>" + _itemField.Heading + "</h3>" + Environment.NewLine;
            }
            code += "       <p>" + _itemField.Text + "</p>" + Environment.NewLine;
            code += "</div>" + Environment.NewLine;
            return code;
        }

        /// <summary>
        /// Text entries have no options, so no generator is ever returned.
        /// </summary>
        protected override AOptionGenerator GetOptionGenerator(Model.Options.AOption option, int optionIndex, AOptionGenerator generator)
        {
            return null;
        }
    }
}
