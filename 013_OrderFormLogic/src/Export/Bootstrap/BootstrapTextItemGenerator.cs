/*
 * Renders a text field as a full-width Bootstrap row with an optional heading, the text in a
 * paragraph and a closing horizontal rule.
 */
using OrderFormLogic.Model;
using OrderFormLogic.Model.Options;
using System;

namespace OrderFormLogic.Export.Bootstrap
{
    public class BootstrapTextItemGenerator : AItemExportGenerator
    {
        TextField _itemField;
        public BootstrapTextItemGenerator(AItemField field, int index) : base(field, index)
        {
            _itemField = (TextField)field;
        }

        public override string GenerateHtml()
        {
            string html = "";

            html = "<div class=\"row\">" + Environment.NewLine;
            html += "\t<div class=\"col-sm-12\">" + Environment.NewLine;
            // The heading element is left out entirely when Heading is empty, rather than emitting
            // an empty h3.
            if (_itemField.Heading != "")
            {
                html += "\t\t<h3>" + _itemField.Heading + "</h3>" + Environment.NewLine;
            }
            html += "       <p>" + _itemField.Text + "</p>" + Environment.NewLine;
            html += "   </div>" + Environment.NewLine;
            html += "</div>" + Environment.NewLine;
            html += "<hr>" + Environment.NewLine + Environment.NewLine;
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
