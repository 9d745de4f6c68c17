/*
 * Maps a form field model object to a pack URI of its type icon inside the
 * CommonFormMakerControlsWPF assembly. Type tests run in sequence and each match overwrites the
 * previous path, so the last matching test decides the icon. The separator test sits last here but
 * comes before the multi-column test in FormFieldTypeConverter, which only matters for a field
 * matching both. When no test matches, the converter returns Binding.DoNothing so the target keeps
 * its current value. ConvertBack never writes back.
 */
using System;
using System.Windows.Data;
using CommonFormMakerControlsWPF.Properties;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.Converters
{
    /// <summary>
    /// Converter for Field -> Image path (in UI)
    /// </summary>
    public class FormFieldTypeImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // A null value matches no test and falls through to Binding.DoNothing. A value of
            // another type throws InvalidCastException.
            var field = (AFormFieldData)value;

            string returnValue = "";
            // Every path has the resource form "/AssemblyName;component/relative/path". The
            // concatenated and literal spellings below produce the same shape.
            if (field is SingleLineData && !(field is PopupSelectField))
                returnValue = @"/" + "CommonFormMakerControlsWPF" + ";component/images/fields/eingabe.png";
            if (field is PasswordData)
                returnValue = @"/" + "CommonFormMakerControlsWPF" + ";component/images/fields/password.png";
            if (field is MultiLineData)
                returnValue = @"/" + "CommonFormMakerControlsWPF" + ";component/images/fields/mehrzeilig.png";
            if (field is DropDownData)
                returnValue = @"/" + "CommonFormMakerControlsWPF" + ";component/images/fields/combo.png";
            if (field is CheckboxData)
                returnValue = @"/" + "CommonFormMakerControlsWPF" + ";component/images/fields/checkbox.png";
            if (field is IntermediateTextData)
                returnValue = @"/" + "CommonFormMakerControlsWPF" + ";component/images/fields/zwischentext.png";
            if (field is RadioButtonData)
                returnValue = @"/" + "CommonFormMakerControlsWPF" + ";component/images/fields/radio.png";
            if (field is FileUploadData)
                returnValue = @"/CommonFormMakerControlsWPF;component/images/fields/datei.png";
            if (field is CheckboxListData)
                returnValue = @"/CommonFormMakerControlsWPF;component/images/fields/checkbox_liste.png";
            if (field is CalendarData)
                returnValue = @"/CommonFormMakerControlsWPF;component/images/fields/cal.png";
            if (field is SignatureFieldData)
                returnValue = @"/CommonFormMakerControlsWPF;component/images/fields/signature.png";
            if (field is PopupSelectField)
                returnValue = @"/CommonFormMakerControlsWPF;component/images/fields/popup.png";
            if (field is TimeFieldData)
                returnValue = @"/CommonFormMakerControlsWPF;component/images/fields/clock.png";
            // Multi-column and page fields only get an icon here; their counts and page numbers
            // come from FormFieldTypeConverter.
            if (field is MultiColumnField)
                returnValue = @"/CommonFormMakerControlsWPF;component/images/fields/column.png";
            if (field is MultiPageField)
                returnValue = @"/CommonFormMakerControlsWPF;component/images/fields/form-page.png";
            if (field is SeparatorField)
                returnValue = @"/CommonFormMakerControlsWPF;component/images/fields/horizontal_line.png";

            // An empty path is never handed to the binding target; an unrecognised field leaves
            // the target's previous value in place.
            if (returnValue == "")
                return Binding.DoNothing;
            return returnValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
