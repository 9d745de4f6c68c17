/*
 * Builds the HTML5 validation attributes for mandatory fields. These are required, a
 * custom-message oninvalid handler with a matching clear handler, and, for single-line fields, a
 * pattern chosen by Pflichttyp. Nothing is emitted when Pflicht is false. The returned text starts
 * with a space so callers can append it directly inside an element's opening tag.
 */
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.BaseFieldExport
{
    public class RequiredFieldHelper
    {
        /// <summary>
        /// Within a radio group, only the first button (first == true) gets required and the
        /// oninvalid message. Every button, though, clears the message on the element whose id is
        /// Name followed by "0". This clears the invalid state once any option is clicked.
        /// </summary>
        public static string GenerateRequiredForRadio(AFormFieldData formField, bool first)
        {
            string result = "";
            if (formField.Pflicht)
            {
                if (first)
                {
                    result = " required";
                }
                if (formField.Meldung != "")
                {
                    if (first)
                    {
                        result += " oninvalid=\"this.setCustomValidity('" + EscapeMessage(formField.Meldung) + "')\"";
                    }

                    result += " onclick=\"document.getElementById('" + formField.Name + "0').setCustomValidity('')\"";
                }
            }

            return result;
        }

        public static string GenerateRequiredField(AFormFieldData formField)
        {
            string result = "";
            if (formField.Pflicht == true)
            {
                result = " required";

                if (formField.Meldung != "")
                {
                    // setCustomValidity with a non-empty message keeps the field invalid, so
                    // oninput resets it to '' to let the browser check the field again.
                    result += " oninvalid=\"this.setCustomValidity('" + EscapeMessage(formField.Meldung) + "')\"" + System.Environment.NewLine;
                    result +="\toninput=\"this.setCustomValidity('')\"";
                }

                if (formField is CalendarData)
                {
                    result += " onchange=\"this.setCustomValidity('')\"";
                }

                if (formField is SingleLineData)
                {
                    SingleLineData singleLineData = (SingleLineData)formField;

                    // Pflichttyp 1 to 5 select a pattern. Any other value adds none, so only
                    // required applies.
                    if (singleLineData.Pflichttyp == 1)    // email
                    {
                        result += " pattern=\"" + Email + "\"";
                    }
                    if (singleLineData.Pflichttyp == 2)    // integer
                    {
                        result += " pattern=\"" + NumbersOnly + "\"";
                    }
                    if (singleLineData.Pflichttyp == 3)    // laenge
                    {
                        string mindestlength = MinimumLength;
                        // Replaces the 5 in MinimumLength with the configured length. For example,
                        // MindestLaenge "8" gives "[0-9a-zA-Z\s]{8,}".
                        mindestlength = mindestlength.Replace("5", singleLineData.MindestLaenge);
                        result += " pattern=\"" + mindestlength + "\"";
                    }
                    if (singleLineData.Pflichttyp == 4)    // url
                    {
                        result += " pattern=\"" + Url + "\"";
                    }
                    if (singleLineData.Pflichttyp == 5)    // benutzerdefiniert
                    {
                        result += " pattern=\"" + singleLineData.Pattern + "\"";
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Escapes single quotes first because the message sits inside a quoted script string. It
        /// then HTML-encodes the result because that string sits inside a double-quoted attribute.
        /// </summary>
        private static string EscapeMessage(string message)
        {
            return System.Net.WebUtility.HtmlEncode(ExportHelper.EscapeSingleQuotes(message));
        }

        /// <summary>
        /// These patterns are written into HTML pattern attributes, which the browser matches
        /// against the whole value.
        /// </summary>
        public const string Email = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";
        public const string NumbersOnly = @"[0-9]+";
        public const string MinimumLength = @"[0-9a-zA-Z\s]{5,}";
        public const string Url = @"https?://.+"; 
    }
}
