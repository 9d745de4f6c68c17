/*
 * Builds a one-line display label for the field passed as the first bound value. The label is the
 * field's Beschriftung when it is not blank, otherwise its Name. It is then flattened to one line,
 * stripped of HTML, trimmed and capped in length. A null field or a multi-column field gets an
 * empty label. The remaining bound values are not read.
 */
using System;
using System.Windows.Data;
using FormMakerLogic.Model;
using CalroTro.Web;

namespace CommonFormMakerControlsWPF.Converters
{
    /// <summary>
    /// Create a "Label" for a Formfield 
    /// </summary>
    public class MultiFormFieldLabelConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var field = (AFormFieldData)values[0];
            var returnValue = "";
            if (field == null)
                return returnValue;
            if (field is MultiColumnField)
                return "";

            if (string.IsNullOrWhiteSpace(field.Beschriftung)) 
                returnValue = field.Name;
            else
                returnValue = field.Beschriftung;

            // Line breaks become single spaces. "a\r\nb" first turns into "a\r b" and then, once
            // \r is removed, into "a b".
            returnValue = returnValue.Replace("\n", " ");
            returnValue = returnValue.Replace("\r", "");
            returnValue = WebStringUtils.StripHtml(returnValue);   
            returnValue = returnValue.Trim();
            // Anything over 100 characters keeps its first 99 and gains "...". A 150-character
            // label ends up 102 characters long.
            if (returnValue.Length > 100)
                returnValue = returnValue.Substring(0, 99) + "...";

            return returnValue;
        }


        /// <summary>
        /// Returning null means the binding writes nothing back.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) { return null; }
    }
}
