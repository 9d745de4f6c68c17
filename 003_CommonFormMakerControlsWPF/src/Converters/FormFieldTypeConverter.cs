/*
 * Converts a form field model object into the localized type label shown in the UI. Each type test
 * runs in turn and later matches overwrite earlier ones, so a field matching several tests gets
 * the last matching label. Multi-column fields also show their sub-field count out of 4. Page
 * fields show their 1-based position among the project's page fields. A null or unrecognised field
 * yields an empty string, and ConvertBack leaves the source untouched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using CommonFormMakerControlsWPF.Properties;
using FormMakerLogic;
using FormMakerLogic.Model;
using CalroTro.Web;

namespace CommonFormMakerControlsWPF.Converters
{
    /// <summary>
    /// Converter for Field -> String Description (in UI)
    /// </summary>
    public class FormFieldTypeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // A value that is not an AFormFieldData throws InvalidCastException. A null value
            // fails every type test below and ends as "".
            var field = (AFormFieldData)value;

            string returnValue = "";
            // Popup select fields are excluded here and are labelled by the PopupSelectField test
            // further down.
            if (field is SingleLineData && !(field is PopupSelectField))
                returnValue = Resources.FormField_SingleLine;
            if (field is PasswordData)
                returnValue = Resources.FormField_Password;
            if (field is MultiLineData)
                returnValue = Resources.FormField_Multiline;
            if (field is DropDownData)
                returnValue = Resources.FormField_Dropdown;
            if (field is CheckboxData)
                returnValue = Resources.FormField_Checkbox;
            if (field is IntermediateTextData)
                returnValue =  Resources.FormField_IntermediateText;
            if (field is RadioButtonData)
                returnValue = Resources.FormField_RadioButtons;
            if (field is FileUploadData)
                returnValue = Resources.FormField_FileUpload;
            if (field is CheckboxListData)
                returnValue = Resources.FormField_CheckboxList;
            if (field is CalendarData)
                returnValue = Resources.FormField_CalendarField;
            if (field is SignatureFieldData)
                returnValue = Resources.FormField_Signature;
            if (field is PopupSelectField)
                returnValue = Resources.FormField_PopupSelect;
            if (field is TimeFieldData)
                returnValue = Resources.FormField_TimeField;
            if (field is SeparatorField)
                returnValue = Resources.FormField_HorizontalLine;
            if (field is MultiColumnField)
            {
                returnValue = Resources.FormField_MultiColumn;
                var count = ((MultiColumnField)field).SubFields.Count;
                // With 3 sub-fields the label becomes "<multi-column text> (3 / 4)".
                returnValue += " (" + count.ToString() + " / " + 4.ToString() + ")";
            }
            if (field is MultiPageField)
            {
                // The page number is placed between the FormField_Page2 and FormField_Page3 texts.
                returnValue = Resources.FormField_Page2 + " ";
                // The model's field list is copied and only page fields are kept. IndexOf then
                // gives this field's position among them. For the second page field that is 1,
                // shown as page 2. A field not found in the list gives -1, shown as 0.
                var x = new List<AFormFieldData>(ProjectLogic.Instance.Model.FormFields);
                var index = x.FindAll(f => f is MultiPageField).IndexOf(field) + 1;
                returnValue += index.ToString() + " " + Resources.FormField_Page3;
            }

            return returnValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding.DoNothing keeps the binding from writing anything back to the source.
            return Binding.DoNothing;
        }
    }
}
