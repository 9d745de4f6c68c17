/*
 * Turns form field model objects into display values for WPF bindings: a localized type header, an
 * icon resource path, and a cleaned-up short label. The two single-value converters test the
 * field's runtime type with a chain of independent if statements, so the last check a field
 * matches decides the result. Unmatched types fall back to an empty header or to
 * Binding.DoNothing. All three converters work one way, and ConvertBack never produces a model
 * value. The header converter also reads the project's top-level field list through
 * ProjectLogic.Instance to number pages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using CommonFormMakerControlsWPF.Properties;

namespace CommonFormMakerControlsWPF.Converters
{

    /// <summary>
    /// Produces the localized header text shown for a form field. A value that is not an
    /// AFormFieldData makes the cast throw InvalidCastException, while null falls through every
    /// type test and yields an empty string.
    /// </summary>
    public class FormFieldTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            FormMakerLogic.Model.AFormFieldData field = (FormMakerLogic.Model.AFormFieldData)value;
            // Stays empty for any field type not tested below.
            string header = "";

            // PopupSelectField is excluded here, but the later PopupSelectField test would
            // override this header anyway, because the checks are not chained with else.
            if (field is FormMakerLogic.Model.SingleLineData && !(field is FormMakerLogic.Model.PopupSelectField))
            {
                header = Resources.FormField_SingleLine;
            }
            if (field is FormMakerLogic.Model.PasswordData)
            {
                header = Resources.FormField_Password;
            }
            if (field is FormMakerLogic.Model.MultiLineData)
            {
                header = Resources.FormField_Multiline;
            }
            if (field is FormMakerLogic.Model.DropDownData)
            {
                header = Resources.FormField_Dropdown;
            }
            if (field is FormMakerLogic.Model.CheckboxData)
            {
                header = Resources.FormField_Checkbox;
            }
            if (field is FormMakerLogic.Model.IntermediateTextData)
            {
                header = Resources.FormField_IntermediateText;
            }
            if (field is FormMakerLogic.Model.RadioButtonData)
            {
                header = Resources.FormField_RadioButtons;
            }
            if (field is FormMakerLogic.Model.FileUploadData)
            {
                header = Resources.FormField_FileUpload;
            }
            if (field is FormMakerLogic.Model.CheckboxListData)
            {
                header = Resources.FormField_CheckboxList;
            }
            if (field is FormMakerLogic.Model.CalendarData)
            {
                header = Resources.FormField_CalendarField;
            }
            if (field is FormMakerLogic.Model.SignatureFieldData)
            {
                header = Resources.FormField_Signature;
            }
            if (field is FormMakerLogic.Model.PopupSelectField)
            {
                header = Resources.FormField_PopupSelect;
            }
            if (field is FormMakerLogic.Model.TimeFieldData)
            {
                header = Resources.FormField_TimeField;
            }
            if (field is FormMakerLogic.Model.SeparatorField)
            {
                header = Resources.FormField_HorizontalLine;
            }
            // Multi-column fields get a header with the sub field count against the literal 4,
            // plus the widths when every one is known. Example: two sub fields at 30 and 70
            // percent give the resource text followed by " (2 / 4) – 30% / 70%".
            if (field is FormMakerLogic.Model.MultiColumnField)
            {
                header = Resources.FormField_MultiColumn;

                var mcf = (FormMakerLogic.Model.MultiColumnField)field;

                var colCount = mcf.SubFields.Count;
                header += " (" + colCount + " / " + 4 + ")";

                // Widths are shown only when there is at least one sub field and every sub field
                // has a positive WidthPercent. A single zero or negative width hides them all, so
                // a partial list is never printed.
                bool showWidths = (colCount > 0);

                foreach (FormMakerLogic.Model.AFormFieldData subField in mcf.SubFields)
                {
                    if (subField.WidthPercent <= 0)
                    {
                        showWidths = false;
                        break;
                    }
                }

                if (showWidths)
                {
                    List<string> widths = new List<string>();

                    foreach (FormMakerLogic.Model.AFormFieldData subField in mcf.SubFields)
                    {
                        widths.Add(subField.WidthPercent + "%");
                    }

                    header += " – " + String.Join(" / ", widths);
                }
            }
            // The page number is this field's 1-based position among the MultiPageField entries of
            // the project's top-level FormFields list, so the second page field in that list gives
            // 2. A field not found there gets IndexOf -1, and the number shown is 0.
            if (field is FormMakerLogic.Model.MultiPageField)
            {
                header = Resources.FormField_Page2 + " ";
                var secondPages = new List<FormMakerLogic.Model.AFormFieldData>(FormMakerLogic.ProjectLogic.Instance.Model.FormFields);
                int pageNum = secondPages.FindAll(x => x is FormMakerLogic.Model.MultiPageField).IndexOf(field) + 1;
                header += pageNum + " " + Resources.FormField_Page3;
            }

            return header;
        }

        /// <summary>
        /// Bindings using this converter are one-way, and Binding.DoNothing leaves the source
        /// untouched.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// Maps a form field to a pack-style resource path of its icon inside this assembly, using the
    /// same last-match-wins chain as the header converter. Here MultiPageField is tested before
    /// SeparatorField, unlike in the header converter.
    /// </summary>
    public class FormFieldTypeImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            FormMakerLogic.Model.AFormFieldData field = (FormMakerLogic.Model.AFormFieldData)value;
            string imgUri = "";

            if (field is FormMakerLogic.Model.SingleLineData && !(field is FormMakerLogic.Model.PopupSelectField))
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/eingabe.png";
            }
            if (field is FormMakerLogic.Model.PasswordData)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/password.png";
            }
            if (field is FormMakerLogic.Model.MultiLineData)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/mehrzeilig.png";
            }
            if (field is FormMakerLogic.Model.DropDownData)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/combo.png";
            }
            if (field is FormMakerLogic.Model.CheckboxData)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/checkbox.png";
            }
            if (field is FormMakerLogic.Model.IntermediateTextData)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/zwischentext.png";
            }
            if (field is FormMakerLogic.Model.RadioButtonData)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/radio.png";
            }
            if (field is FormMakerLogic.Model.FileUploadData)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/datei.png";
            }
            if (field is FormMakerLogic.Model.CheckboxListData)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/checkbox_liste.png";
            }
            if (field is FormMakerLogic.Model.CalendarData)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/cal.png";
            }
            if (field is FormMakerLogic.Model.SignatureFieldData)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/signature.png";
            }
            if (field is FormMakerLogic.Model.PopupSelectField)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/popup.png";
            }
            if (field is FormMakerLogic.Model.TimeFieldData)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/clock.png";
            }
            if (field is FormMakerLogic.Model.MultiColumnField)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/column.png";
            }
            if (field is FormMakerLogic.Model.MultiPageField)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/form-page.png";
            }
            if (field is FormMakerLogic.Model.SeparatorField)
            {
                imgUri = "/CommonFormMakerControlsWPF;component/images/fields/horizontal_line.png";
            }

            // For an unrecognised field type the binding target keeps its current value instead of
            // receiving an empty path.
            if (imgUri == "") return Binding.DoNothing;

            return imgUri;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// Builds a single-line label of at most 102 characters for the field taken from the first
    /// bound value. Further values in the array are not read.
    /// </summary>
    public class MultiFormFieldLabelConverter : IMultiValueConverter
    {
        public object Convert(
            object[] values, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            FormMakerLogic.Model.AFormFieldData field = (FormMakerLogic.Model.AFormFieldData)values[0];
            string label = "";

            // Null and multi-column fields both get an empty label.
            if (field == null) return label;

            if (field is FormMakerLogic.Model.MultiColumnField) return "";

            // Beschriftung is preferred, and empty or whitespace-only text falls back to Name.
            if (String.IsNullOrWhiteSpace(field.Beschriftung))
            {
                label = field.Name;
            }
            else
            {
                label = field.Beschriftung;
            }

            // Line breaks become spaces and carriage returns are dropped before HTML stripping, so
            // a CRLF pair turns into one space and the label stays on one line.
            label = label.Replace("\n", " ");
            label = label.Replace("\r", "");
            label = CalroTro.Web.WebStringUtils.StripHTML(label);
            label = label.Trim();

            // Labels over 100 characters are cut to their first 99 and given "...", so a
            // 150-character label becomes 102 characters.
            if (label.Length > 100)
            {
                label = label.Substring(0, 99) + "...";
            }

            return label;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
