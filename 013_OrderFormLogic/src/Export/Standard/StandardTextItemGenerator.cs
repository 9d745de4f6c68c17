/*
 * Renders a text field as one table row whose single cell spans four columns, with an optional
 * heading followed by the text.
 */
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using System;

namespace OrderFormLogic.Export.Standard
{
    public class StandardTextItemGenerator : AItemExportGenerator
    {
        TextField _textField;
        public StandardTextItemGenerator(AItemField field, int index) : base(field, index)
        {
            _textField = (TextField)field;
        }

        public override string GenerateHtml()
        {
            string html = "";

            html = "<tr valign=\"top\">" + Environment.NewLine;
            html += "   <td class=\"my\" colspan=\"4\">" + Environment.NewLine;
            // An empty Heading omits the h3 element entirely.
            if (_textField.Heading != "")
            {
                html += "       <h3>" + _textField.Heading + "</h3>" + Environment.NewLine;
            }
            html += "       " + _textField.Text + Environment.NewLine;
            html += "   </td>" + Environment.NewLine;
            html += " </tr>" + Environment.NewLine;
            return html;
        }

        /// <summary>
        /// Always returns null, so text fields never produce option markup.
        /// </summary>
        protected override AOptionGenerator GetOptionGenerator(AOption option, int optionIndex, AOptionGenerator generator)
        {
            return null;
        }
    }
}
