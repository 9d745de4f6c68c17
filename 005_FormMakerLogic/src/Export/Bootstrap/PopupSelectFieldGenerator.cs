/*
 * Renders a popup multi-select field for the Bootstrap export in three pieces: a text input with a
 * button in the form body, a modal dialog of checkboxes at the end of the HTML, and JavaScript at
 * the end of the scripts. Nothing links the pieces except ids built from the field's Name. The
 * button targets "#id_dialog_<Name>", each checkbox is "dialog_<Name>_<i>" by item position, and
 * the OK handler writes the checked values into the input whose id is Name. Items must keep the
 * same order and count between GenerateHtmlEnd and GenerateJSEnd, because both address checkboxes
 * by index.
 */
using System;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.Bootstrap
{
    public class PopupSelectFieldGenerator : SingleLineGenerator
    {
        PopupSelectField _data;
        public PopupSelectFieldGenerator(AFormFieldData formField)
            : base(formField)
        {
            // The base constructor runs first and casts the same object to SingleLineData, so the
            // field must satisfy both casts or construction throws InvalidCastException.
            this._data = (PopupSelectField)formField;
        }

        public override string GenerateCode()
        {
            // Builds the placeholder attribute text from the default value and the flag that
            // clears it, and appends it inside the input tag below.
            var placeholderCode = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

            string retVal = BootstrapConsts.BOOTSTRAP_FORM_GROUP + Environment.NewLine;
            // The label's for points at the dialog button's id (see the button line), not at the
            // text input.
            var id = "select_items_" + _data.Name;
            retVal += BootstrapLabelWrapper.LabelHTML(id, _data.Beschriftung,GetMandatoryText(), _data.TooltipText);
            // The tooltip wrapper opens only for non-icon tooltips; the end call further down uses
            // the same test, so the two must stay paired.
            retVal += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipStart(_data, 1);

            retVal += "\t" + BootstrapConsts.BOOTSTRAP_INPUT_GROUP + Environment.NewLine;
            // id and name are both Name, and the generated dialog_ok function finds this input by
            // that id to write the result.
            retVal += "\t<input type=\"text\" name=\"" + _data.Name + "\" class=\"form-control\" id=\"" + _data.Name + "\" " + placeholderCode;

            // MaxLaenge is a string, and empty means no limit; for example "50" produces
            // maxLength="50".
            if (_data.MaxLaenge != "")
            {
                retVal += " maxLength=\"" + _data.MaxLaenge + "\"";
            }
            if (_data.ReadOnly)
            {
                retVal += " readonly=\"readyonly\"";
            }

            retVal += ">" + Environment.NewLine;
            retVal += "\t<div class=\"input-group-append\">" + Environment.NewLine;
            // data-toggle and data-target open the modal built in GenerateHtmlEnd, so this target
            // must equal that modal's id.
            retVal += "\t\t<button class=\"btn btn-outline-secondary\" id=\"select_items_" + _data.Name + "\" data-toggle=\"modal\" data-target=\"#id_dialog_" + _data.Name + "\" type=\"button\">" + _data.ButtonSelect + "</button>" + Environment.NewLine;
            retVal += "\t" + BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine;
            retVal += TooltipGenerator.IsTooltipIconDesign(_data.TooltipText) ? "" : TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
            retVal += AddTextAfter();
            retVal += "\t" + BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine; // input-group

            retVal += BootstrapConsts.BOOTSTRAP_END_DIV + Environment.NewLine; // form-group
            return retVal;
        }

        public override string GenerateHtmlEnd()
        {
            // <!--- Dialog zum Auswählen -->
            string retVal = "";
            // This id is shared with the button's data-target and with both jQuery selectors in
            // GenerateJSEnd.
            retVal = "<div id=\"id_dialog_" + _data.Name + "\" class=\"modal fade\" role=\"dialog\">" + Environment.NewLine;
            retVal += "  <div class=\"modal-dialog\">" + Environment.NewLine;
            retVal += "    <div class=\"modal-content\">" + Environment.NewLine;
            retVal += "      <div class=\"container\" style=\"padding-bottom: 20px;\">" + Environment.NewLine;
            retVal += "        <div class=\"modal-header\">" + Environment.NewLine;
            retVal += "          <h4 class=\"modal-title\">" + _data.Beschriftung + "</h4>" + Environment.NewLine;
            retVal += "          <button type=\"button\" class=\"close\" data-dismiss=\"modal\">&times;</button>" + Environment.NewLine;
            retVal += "        </div>" + Environment.NewLine;
            retVal += "        <div class=\"modal-body\">" + Environment.NewLine;
            // Each item becomes one checkbox whose id ends in its index; with Name "colors", item
            // 2 gets "dialog_colors_2".
            for (int i = 0; i < _data.Items.Count; i++)
            {
                string selection =  "";
                if (_data.Items[i].Preselected)
                {
                    selection = " checked=\"checked\"";
                }
                // Runs after the Preselected check, so AlwaysSelected wins and yields a checked,
                // disabled box.
                if (_data.Items[i].AlwaysSelected)
                {
                    selection = " checked=\"checked\" disabled=\"disabled\"";
                }

                // The value is the item text, which is what the OK handler collects into the
                // input.
                retVal += "          <input type=\"checkbox\" id=\"dialog_" + _data.Name + "_" + i.ToString() + "\" name=\"dialog_" + _data.Name + "_" + i.ToString() + "\" value=\"" + _data.Items[i].Text + "\"" + selection + "> " + _data.Items[i].Text + "<br>" + Environment.NewLine;
            }
            retVal += "        </div>" + Environment.NewLine;
            retVal += "        <div class=\"modal-footer\">" + Environment.NewLine;
            // These handlers are generated in GenerateJSEnd; select-all passes true and clear
            // passes false to the same function.
            retVal += "          <button id=\"button_ok_" + _data.Name + "\" onclick=\"dialog_ok_" + _data.Name + "()\" type=\"button\" class=\"btn btn-default\">" + _data.ButtonOK + "</button>" + Environment.NewLine;
            retVal += "          <button id=\"button_selectall_" + _data.Name + "\" onclick=\"dialog_selectall_" + _data.Name + "(true)\" type=\"button\" class=\"btn btn-default\">" + _data.ButtonSelectAll + "</button>" + Environment.NewLine;
            retVal += "          <button id=\"button_unselectall_" + _data.Name + "\" onclick=\"dialog_selectall_" + _data.Name + "(false)\" type=\"button\" class=\"btn btn-default\">" + _data.ButtonClear + "</button>" + Environment.NewLine;
            // This message stays hidden until the OK handler finds too few checked items.
            retVal += "          <div class=\"error_Test\" id=\"error_" + _data.Name + "\" style=\"display: none; color: red;\">" + _data.SelectionErrorMessage + "<br></div>" + Environment.NewLine;
            retVal += "        </div>" + Environment.NewLine;
            retVal += "      </div>" + Environment.NewLine;
            retVal += "    </div>" + Environment.NewLine;
            retVal += "  </div>" + Environment.NewLine;
            retVal += "</div>" + Environment.NewLine;

            return retVal;
        }

        public override string GenerateJSEnd()
        {
            // <!-- JavaScript zum Auswählen Anfang -->
            string retVal = "";
            retVal += "  function dialog_ok_" + _data.Name + "() {" + Environment.NewLine;
            retVal += "    var result = \"\";" + Environment.NewLine;
            retVal += "    var selectedCount = 0;" + Environment.NewLine;
            // The check is unrolled into one if per item, so the JavaScript covers exactly the
            // items known at export time.
            for (int i = 0; i < _data.Items.Count; i++)
            {
                string nr = i.ToString();
                retVal += "    if (document.getElementById('dialog_" + _data.Name + "_" + nr + "').checked) {" + Environment.NewLine;
                retVal += "      result += document.getElementById('dialog_" + _data.Name + "_" + nr + "').value + \", \";" + Environment.NewLine;
                retVal += "      selectedCount++;" + Environment.NewLine;
                retVal += "    }" + Environment.NewLine;
            }

            // Drops the trailing ", " separator, so "red, blue, " becomes "red, blue"; with
            // nothing checked, JavaScript's substring clamps the negative end to 0 and the result
            // stays "".
            retVal += "    result = result.substring(0, result.length - 2);" + Environment.NewLine;
            // Überprüfen, ob genügend Einträge ausgewählt wurden
            if (_data.MustSelectItem)
            {
                // With MustSelectItem, the close-and-write step runs only in the else branch. For
                // example, ItemSelectCount 2 with one box checked shows the error for 3000 ms and
                // leaves the dialog open.
                retVal += "    if (selectedCount < " + _data.ItemSelectCount.ToString() + ") {" + Environment.NewLine;
                retVal += "      document.getElementById('error_" + _data.Name + "').style.display = 'block';" + Environment.NewLine;
                retVal += "      setTimeout(function () { document.getElementById('error_" + _data.Name + "').style.display = 'none'; }, 3000);" + Environment.NewLine;
                retVal += "    } else {" + Environment.NewLine;
            }

            // Hides the dialog through Bootstrap's jQuery modal plugin, then copies the result
            // into the text input.
            retVal += "      $('#id_dialog_" + _data.Name + "').modal('hide');" + Environment.NewLine;
            retVal += "      document.getElementById('" + _data.Name + "').value = result;" + Environment.NewLine;
            // Closes the else brace opened above; both MustSelectItem checks must stay in step or
            // the script's braces unbalance.
            if (_data.MustSelectItem)
            {
                retVal += "    }" + Environment.NewLine;
            }

            retVal += "  }" + Environment.NewLine;

            retVal += "  function dialog_selectall_" + _data.Name + "(active) {" + Environment.NewLine;

            for (int i = 0; i < _data.Items.Count; i++)
            {
                // Always-selected boxes are skipped, so "clear" never unchecks a disabled box.
                if (!_data.Items[i].AlwaysSelected)
                {
                    string nr = i.ToString();
                    retVal += "      document.getElementById('dialog_" + _data.Name + "_" + nr + "').checked = active;" + Environment.NewLine;
                }
            }

            retVal += "  }" + Environment.NewLine;
            retVal += Environment.NewLine;
            // Fix für Scroll-Position
            retVal += "$('#id_dialog_" + _data.Name + "').on('show.bs.modal', function(e) {" + Environment.NewLine;
            // The dialog is moved to the top window's scroll offset only when that window's
            // document contains an iframe; otherwise the modal's default position stays.
            retVal += "  if (window.top.document.querySelector('iframe'))" + Environment.NewLine;
            retVal += "  {" + Environment.NewLine;
            retVal += "     $('#id_dialog_" + _data.Name + "').css('top', window.top.scrollY);" + Environment.NewLine;
            retVal += "  }" + Environment.NewLine;
            retVal += "});" + Environment.NewLine;

            return retVal;
        }
    }
}
