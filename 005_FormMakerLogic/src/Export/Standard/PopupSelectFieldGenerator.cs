/*
 * Renders a text input with a button that opens a jQuery UI modal dialog holding one checkbox per
 * item, and copies the checked values back into the input as a comma-separated list. GenerateCode
 * emits the input and button, GenerateHtmlEnd the hidden dialog markup, and GenerateJSEnd the
 * dialog setup plus the OK and select-all functions. The three share element ids built from the
 * field Name and the item index, so they must be output together. Validation and cookie code are
 * inherited from SingleLineGenerator.
 */
using FormMakerLogic.Export.BaseFieldExport;
using FormMakerLogic.Model;
using System;

namespace FormMakerLogic.Export.Standard
{
	public class PopupSelectFieldGenerator : SingleLineGenerator
	{
		/// <summary>
		/// Typed view of the same field object passed to the base constructor.
		/// </summary>
		private PopupSelectField _data;

		public PopupSelectFieldGenerator(AFormFieldData formField) : base(formField)
		{
			_data = (PopupSelectField)formField;
		}

		#region Public Method

		public override string GenerateCode()
		{
			// Answer is Default text/Placeholder/Labeltext
			string answer = ExportHelper.GetPlaceholderHMTLSourceCode(_data.Vorgabeloeschen, _data.Vorgabewert);

			string code = "";

			if (!IsMultiCol)
			{
				code = "<tr>" + System.Environment.NewLine;
			}

			code += "<td align=\"right\"  valign=\"middle\" class=\"my\" nowrap>" + _data.Beschriftung + GetMandatoryText() + "</td>" + System.Environment.NewLine +
					"<td class=\"my\"" + GetCurrentColSpanValue(IsLastField, 1) + ">" + System.Environment.NewLine;
			code += TooltipGenerator.GenerateTooltipStart(_data, 1);
			code += "<input type=\"text\" name=\"" + _data.Name + "\" id=\"" + _data.Name + "\" " + answer + " size=\"" + _data.Groesse + "\" maxlength=\"" + _data.MaxLaenge + "\"";
			if (CSS)
			{
				code += " class=\"field\"";
			}

			// When set, the input can only be filled through the dialog.
			if (_data.ReadOnly)
			{
				code += " readonly=\"readyonly\"";
			}
			code += "> ";

			// GenerateJSEnd binds the dialog-opening click handler to this select_items_<Name> id.
			code += "<button id=\"select_items_" + _data.Name + "\" type=\"button\">" + _data.ButtonSelect + "</button><br>" + Environment.NewLine;
			code += TooltipGenerator.GenerateTooltipEnd(_data, 1, "");
			code += _data.BeschriftungNach + "</td>" + System.Environment.NewLine;

			if (!IsMultiCol)
			{
				code += "</tr>" + Environment.NewLine;
			}

			return code;
		}

		public override string GenerateHtmlEnd()
		{
			string code = "";

			code += "<div id=\"id_dialog_" + _data.Name + "\" title=\"" + _data.Beschriftung + "\">" + Environment.NewLine;
			code += "  <div>" + Environment.NewLine;

			// Checkbox ids and names are dialog_<Name>_<index>, for example dialog_colors_2 for
			// the third item. GenerateJSEnd addresses items by the same index, so both methods
			// must iterate Items in the same order.
			for (int i = 0; i < _data.Items.Count; i++)
			{
				string isChecked = "";
				if (_data.Items[i].Preselected)
				{
					isChecked = " checked=\"checked\"";
				}

				// AlwaysSelected overrides Preselected: the box is checked and disabled, and
				// dialog_selectall_ skips it.
				if (_data.Items[i].AlwaysSelected)
				{
					isChecked = " checked=\"checked\" disabled=\"disabled\"";
				}

				code += "      <input type=\"checkbox\" id=\"dialog_" + _data.Name + "_" + i + "\" name=\"dialog_" + _data.Name + "_" + i + "\" value=\"" + _data.Items[i].Text + "\"" + isChecked + "> " + _data.Items[i].Text + "<br>" + Environment.NewLine;
			}

			code += "      <br>" + Environment.NewLine;
			code += "      <button id=\"button_ok_" + _data.Name + "\" onclick=\"dialog_ok_" + _data.Name + "()\" type=\"button\">" + _data.ButtonOK + "</button>" + Environment.NewLine;
			code += "      <button id=\"button_selectall_" + _data.Name + "\" onclick=\"dialog_selectall_" + _data.Name + "(true)\" type=\"button\">" + _data.ButtonSelectAll + "</button>" + Environment.NewLine;
			code += "      <button id=\"button_selectall_" + _data.Name + "\" onclick=\"dialog_selectall_" + _data.Name + "(false)\" type=\"button\">" + _data.ButtonClear + "</button>" + Environment.NewLine;
			// The error div starts hidden; dialog_ok_ shows it when too few items are checked.
			code += "      <div class=\"error_" + _data.Name + "\" id=\"error_" + _data.Name + "\" style=\"display: none; color: red;\">" + _data.SelectionErrorMessage + "<br></div>" + Environment.NewLine;

			code += "  </div>" + Environment.NewLine;
			code += "</div>" + Environment.NewLine;

			return code;
		}

		public override string GenerateJSEnd()
		{
			string code = "";

			// With autoOpen false, the dialog stays hidden until the select button's click handler
			// opens it.
			code += "  $(\"#id_dialog_" + _data.Name + "\").dialog({" + Environment.NewLine;
			code += "      autoOpen: false," + Environment.NewLine;
			code += "      height: 'auto'," + Environment.NewLine;
			code += "      width: 'auto'," + Environment.NewLine;
			code += "      modal: true," + Environment.NewLine;
			code += "      resizeable: false" + Environment.NewLine;
			code += "      });" + Environment.NewLine + Environment.NewLine;

			code += "    $('#select_items_" + _data.Name + "').click(function () {" + Environment.NewLine;
			code += "      $('#id_dialog_" + _data.Name + "').dialog('open');" + Environment.NewLine;
			code += "    });" + Environment.NewLine;
			code += Environment.NewLine;

			code += "    function dialog_ok_" + _data.Name + "() {" + Environment.NewLine;
			code += "      var result = \"\";" + Environment.NewLine;
			code += "      var selectedCount = 0;" + Environment.NewLine + Environment.NewLine;

			// One check per item is unrolled into the script; each checked value is appended
			// followed by ", ".
			for (int i = 0; i < _data.Items.Count; i++)
			{
				string iCounter = i.ToString();

				code += "      if (document.getElementById('dialog_" + _data.Name + "_" + iCounter + "').checked) {" + Environment.NewLine;
				code += "        result += document.getElementById('dialog_" + _data.Name + "_" + iCounter + "').value + \", \";" + Environment.NewLine;
				code += "        selectedCount++;" + Environment.NewLine;
				code += "      }" + Environment.NewLine;
			}

			// Drops the trailing ", ", so "red, blue, " becomes "red, blue". When nothing is
			// checked the result stays empty, because substring treats the negative end as 0.
			code += "      result = result.substring(0, result.length - 2);" + Environment.NewLine;

			// With MustSelectItem, closing the dialog and writing the result are wrapped in an
			// else branch. Checking fewer boxes than ItemSelectCount shows the error for 3000 ms
			// and keeps the dialog open.
			if (_data.MustSelectItem)
			{
				code += "      if (selectedCount < " + _data.ItemSelectCount + ") {" + Environment.NewLine;
				code += "        document.getElementById('error_" + _data.Name + "').style.display = 'block';" + Environment.NewLine;
				code += "        setTimeout(function () { document.getElementById('error_" + _data.Name + "').style.display = 'none'; }, 3000);" + Environment.NewLine;
				code += "      } else {" + Environment.NewLine;
			}

			code += "        $('#id_dialog_" + _data.Name + "').dialog('close');" + Environment.NewLine;
			code += "        document.getElementById('" + _data.Name + "').value = result;" + Environment.NewLine;

			// Closes the else block opened above; both MustSelectItem checks must stay identical
			// for the generated braces to balance.
			if (_data.MustSelectItem)
			{
				code += "      }" + Environment.NewLine;
			}

			code += "    }" + Environment.NewLine + Environment.NewLine;

			code += "    function dialog_selectall_" + _data.Name + "(active) {" + Environment.NewLine;

			// Select all and clear call this function with true or false. Always-selected items
			// are skipped so they stay checked and disabled.
			for (int i = 0; i < _data.Items.Count; i++)
			{
				if (_data.Items[i].AlwaysSelected)
				{
					continue;
				}

				string iCounter = i.ToString();

				code += "      document.getElementById('dialog_" + _data.Name + "_" + iCounter + "').checked = active;" + Environment.NewLine;
			}

			code += "    }" + Environment.NewLine;

			return code;
		}
		#endregion
	}
}
