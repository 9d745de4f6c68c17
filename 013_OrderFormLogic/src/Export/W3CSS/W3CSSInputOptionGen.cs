/*
 * Renders a text-input option for the W3.CSS layout, with the same b_opt{item}_{option} naming as
 * the standard generator but without consulting _css.
 */
using FormMakerLogic.Export.Bootstrap;
using OrderFormLogic.Model;
using System;

namespace OrderFormLogic.Export.W3CSS
{
    public class W3CSSInputOptionGen : AOptionGenerator
    {
        private Model.Options.InputOption _inputOption = null;

        public W3CSSInputOptionGen(Model.Options.AOption option, int index, int optionIndex, bool css, Model.ItemField item) : base(option, index, optionIndex, css, item)
        {
            _inputOption = (Model.Options.InputOption)option;
        }

        public override string GenerateHtml()
        {
            string code = "";            
            code += "<p>" + _inputOption.NameLabel + "<br>" + Environment.NewLine;
            code += "<input type=\"text\" name=\"b_opt" + _itemIndex.ToString() + "_" + _optionIndex.ToString() + "\" value=\"";
            // The FormFieldStype and FieldBackgroundColor markers stay inside the class attribute;
            // W3CSSOrderFormExport runs SetFormFieldStyle over the page after inserting the items.
            code += _inputOption.DefaultValue + "\""+ " class=\"w3-input w3-animate-input optioninput <!--FormFieldStype--><!--FieldBackgroundColor-->\">" + Environment.NewLine;

            code += "</p>" + Environment.NewLine + Environment.NewLine;
            return code;
        }
    }
}
