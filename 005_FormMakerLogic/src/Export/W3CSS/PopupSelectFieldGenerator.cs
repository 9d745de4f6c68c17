/*
 * Renders a text input plus a button that opens a W3.CSS modal of checkboxes, and writes the modal
 * markup and its JavaScript at the end of the page. All three parts agree on ids built from the
 * field name: id_dialog_ for the modal, dialog_Name_i for checkbox i, error_ for the message and
 * select_items_ for the button. GenerateHtmlEnd and GenerateJSEnd walk Items in the same order, so
 * an item's index must mean the same checkbox in both. Script and cookie output come from the
 * SingleLineGenerator base.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.W3CSS
{
    public class PopupSelectFieldGenerator : SingleLineGenerator
    {
        private PopupSelectField _data = null;
        public PopupSelectFieldGenerator(AFormFieldData formField)
            : base(formField)
        {
            this._data = ((PopupSelectField)(formField));
        }

        public override String GenerateCode()
        {
            String code = "";

            code = code + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1));

            code = code + W3CSSConsts.W3CONTAINER + Environment.NewLine;
            String placeholderHMTL = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);
            code = code + "\t<p>" + Environment.NewLine;

            // The label is tied to the select button's id, not to the text input, which keeps the
            // plain field name.
            String name = "select_items_" + _data.Name;
            code = code + W3CSSLabelWrapper.LabelHTML(name, _data.Beschriftung, GetMandatoryText(), _data.TooltipText);
            code = code + "\t<div class=\"w3-row\">" + Environment.NewLine;
            // The input takes ten of the twelve grid units at medium and large widths, and the
            // button takes the remaining two.
            code = code + "\t\t<div class=\"w3-col m10 l10\">" + Environment.NewLine;
            code = code + "\t\t<input class=\"w3-input<!--FormFieldStype--><!--FieldBackgroundColor-->\" type=\"text\" name=\"" + _data.Name + "\" id=\"" + _data.Name + "\" " + placeholderHMTL;
            if (_data.MaxLaenge != "")
            {
                code = code + " maxLength=\"" + _data.MaxLaenge + "\"";
            }
            if (_data.ReadOnly)
            {
                code = code + " readonly=\"readyonly\"";
            }
            code =
                code + RequiredFieldHelper.GenerateRequiredField(_data);
            code = code + ">" + Environment.NewLine;
            code = code + "\t</div>" + Environment.NewLine;
            code = code + "\t<div class=\"w3-col m2 l2\">" + Environment.NewLine;
            code = code + "\t<button style=\"margin-left: 20px\" id=\"select_items_" + _data.Name  +"\" ";
            // openDialog receives the modal id and the button id. The modal itself is written only
            // by GenerateHtmlEnd, so both outputs must be part of the page.
            code = code + "onclick=\"openDialog('id_dialog_" + _data.Name + "', 'select_items_" + _data.Name + "')\" ";
            code = code + "type=\"button\" class=\"w3-button w3-black\">" + _data.ButtonSelect + "</button>" + Environment.NewLine;
            code = code + "\t</div>" + Environment.NewLine;
            code = code + "\t</div>" + Environment.NewLine;

            code = code + "\t" + AddTextAfter();

            code = code + "\t</p>" + Environment.NewLine;

            code = code + W3CSSConsts.END_DIV + Environment.NewLine;

            code = code + (TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "datooltippopup"));

            return code;
        }

        public override String GenerateHtmlEnd()
        {
            string code = "";
            // Opens the modal container with the id id_dialog_ plus the field name, the id that
            // the button's openDialog call and the close cross both refer to.
            code = code + "<div id=\"id_dialog_" + _data.Name  + "\" class=\"w3-modal\">" + Environment.NewLine;
            code = code + "    <div class=\"w3-modal-content\">" + Environment.NewLine;
            code = code + "      <div class=\"w3-container\" style=\"padding-bottom: 20px;\">" + Environment.NewLine;
            // The close cross only hides the modal and copies nothing into the text input, unlike
            // the OK button's function.
            code = code + "        <span onclick=\"document.getElementById('id_dialog_" + _data.Name + "').style.display='none'\" class=\"w3-button w3-display-topright\">&times;</span>" + Environment.NewLine;
            code = code + "        <h2>" + _data.Beschriftung + "</h2>" + Environment.NewLine;
            for (int i = 0;  i < this._data.Items.Count; i++)
            {
                string checkedValue = "";
                if (this._data.Items[i].Preselected)
                {
                    checkedValue = " checked=\"checked\"";
                }
                // AlwaysSelected is tested second, so it overrides Preselected and gives a
                // checked, disabled box the user cannot clear.
                if (this._data.Items[i].AlwaysSelected)
                {
                    checkedValue = " checked=\"checked\" disabled=\"disabled\"";
                }
                // Each checkbox's value is the item text, which dialog_ok_ later copies into the
                // text input.
                code = code + "            <input type=\"checkbox\" id=\"dialog_" + this._data.Name + "_" + i.ToString() + "\" name=\"dialog_" + this._data.Name + "_" + i.ToString() 
                    + "\" value=\"" + this._data.Items[i].Text + "\"" + checkedValue + "> " 
                    + this._data.Items[i].Text + "<br>" + Environment.NewLine;
            }
            code = code + "        <br>" + Environment.NewLine;
            code = code + "        <button id=\"button_ok_" + _data.Name + "\" onclick=\"dialog_ok_" + _data.Name + "()\" type=\"button\" class=\"w3-button w3-green\">" + this._data.ButtonOK + "</button>" + Environment.NewLine;
            code = code + "        <button id=\"button_selectall_" + _data.Name + "\" onclick=\"dialog_selectall_" + _data.Name + "(true)\" type=\"button\" class=\"w3-button\">" + this._data.ButtonSelectAll + "</button>" + Environment.NewLine;
            code = code + "        <button id=\"button_unselectall_" + _data.Name + "\" onclick=\"dialog_selectall_" + _data.Name + "(false)\" type=\"button\" class=\"w3-button\">" + this._data.ButtonClear + "</button>" + Environment.NewLine;
            // The error div starts hidden; only the count check in dialog_ok_ shows it.
            code = code + "        <div class=\"error_" + _data.Name + "\" id=\"error_" + _data.Name + "\" style=\"display: none; color: red;\">" + this._data.SelectionErrorMessage + "<br></div>" + Environment.NewLine;
            code = code + "      </div>" + Environment.NewLine;
            code = code + "    </div>" + Environment.NewLine;
            code = code + "  </div>" + Environment.NewLine;
            return code;
        }

        public override String GenerateJSEnd()
        {
            string code = "";
            code = code + "function dialog_ok_" + _data.Name + "() {" + Environment.NewLine;
            code = code + "  var result = \"\";" + Environment.NewLine;
            code = code + "  var selectedCount = 0;" + Environment.NewLine;
            // One if block is generated per item. Checked boxes, including disabled
            // always-selected ones, add their value plus a comma and a space, and they raise
            // selectedCount.
            for (int i = 0; i < this._data.Items.Count; i++)
            {
                string itemIndex = i.ToString();
                code = code + "\tif (document.getElementById('dialog_" + _data.Name + "_" + itemIndex + "').checked) {" + Environment.NewLine;
                code = code + "\t result += document.getElementById('dialog_" + _data.Name + "_" + itemIndex + "').value + \", \"" + Environment.NewLine;
                code = code + "\t selectedCount++;" + Environment.NewLine;
                code = code + "\t}" + Environment.NewLine + Environment.NewLine;
            }
            // Removes the last separator: with items A and C checked, "A, C, " becomes "A, C".
            code = code + "result = result.substring(0, result.length - 2);" + Environment.NewLine;
            // With MustSelectItem set, the close-and-copy steps go into the else branch of a count
            // check. The matching closing brace is added by the same flag test below, so both
            // tests must use one condition. Too few selections show the error div for 3000 ms and
            // keep the modal open.
            if (this._data.MustSelectItem)
            {
            // ItemSelectCount is the minimum: with a value of 2 and one box checked, selectedCount
            // is 1 and the error shows.
            code = code + "\tif (selectedCount < " + this._data.ItemSelectCount.ToString() + ")" + Environment.NewLine;
            code = code + "\t{" + Environment.NewLine;
            code = code + "\t    document.getElementById('error_" + this._data.Name + "').style.display = 'block';" + Environment.NewLine;
            code = code + "\t    setTimeout(function() { document.getElementById('error_" + this._data.Name + "').style.display = 'none'; }, 3000);" + Environment.NewLine;
            code = code + "\t}" + Environment.NewLine;
            code = code + "\telse" + Environment.NewLine;
            code = code + "\t{" + Environment.NewLine;
            }
            code = code + "\t    document.getElementById('id_dialog_" + _data.Name + "').style.display = 'none';" + Environment.NewLine;
            code = code + "\t    document.getElementById('" + _data.Name + "').value = result;" + Environment.NewLine;
            if (this._data.MustSelectItem)
            {
                code = code + "\t}" + Environment.NewLine;
            }
            code = code + "}" + Environment.NewLine + Environment.NewLine;
            code = code + "function dialog_selectall_" + _data.Name + "(active) {" + Environment.NewLine;
            for (int i = 0; i < this._data.Items.Count; i++)
            {
                // Always-selected items are skipped, so select-all and clear leave them checked.
                // active is true for the select-all button and false for clear.
                if (!this._data.Items[i].AlwaysSelected)
                {
                    code = code + "document.getElementById('dialog_" + _data.Name + "_" + i.ToString() + "').checked = active;" + Environment.NewLine;
                }
            }
            code = code + "}" + Environment.NewLine;
            return code;
        }
    }
}
