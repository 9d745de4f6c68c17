using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using FormMakerLogic.Model;

namespace FormMakerLogic
{
    /// <summary>
    /// Questions about the form fields of the current project (ProjectLogic.Instance.Model).
    /// </summary>
    public class ModelHelper
    {
        /// <summary>
        /// Every field, containers first and then their sub fields, depth first.
        /// </summary>
        public static IEnumerable<AFormFieldData> GetAllFormFields(ObservableCollection<AFormFieldData> fields)
        {
            foreach (var field in fields)
            {
                yield return field;
                foreach (var sub in GetAllFormFields(field.SubFields))
                {
                    yield return sub;
                }
            }
        }

        private static IEnumerable<AFormFieldData> AllFields => GetAllFormFields(ProjectLogic.Instance.Model.FormFields);

        public static bool ContainsCalenderField() => AllFields.Any(f => f is CalendarData);

        public static bool ContainsSignatureField() => AllFields.Any(f => f is SignatureFieldData);

        public static bool ContainsTimeField() => AllFields.Any(f => f is TimeFieldData);

        public static bool ContainsTextareaWithCharCounting() => AllFields.Any(f => f is MultiLineData && ((MultiLineData)f).ZeichenAnzeige);

        public static bool HasFieldWithName(string name) => AllFields.Any(f => f.Name == name);

        /// <summary>
        /// Position of the field among all fields of the project; -1 if it is not in it.
        /// </summary>
        public static int GetFieldNumber(AFormFieldData field) => AllFields.ToList().IndexOf(field);

        public static int NumberOfMultiPageFields() => ProjectLogic.Instance.Model.FormFields.Count(f => f is MultiPageField);

        public static int NumberOfMultiPageFieldsWithSubfields() => ProjectLogic.Instance.Model.FormFields.Count(f => f is MultiPageField && f.SubFields.Count > 0);

        /// <summary>
        /// The template file of the current form type: "tooltip", "css" gives tooltip.css,
        /// tooltip_bootstrap.css or tooltip_w3css.css.
        /// </summary>
        public static string GetTemplateFileNameForTemplate(string name, string extension)
        {
            switch (ProjectLogic.Instance.Model.ComboFormType)
            {
                case Consts.BOOTSTRAP_FORM: return name + "_bootstrap." + extension;
                case Consts.W3CSS_FORM: return name + "_w3css." + extension;
                default: return name + "." + extension;
            }
        }

        /// <summary>
        /// A field name as the form mailer accepts it: umlauts spelled out, ^ as _, only letters,
        /// digits and _, and no digit first.
        /// </summary>
        public static string CleanNameField(string name)
        {
            name = name.Trim().Replace("ä", "ae").Replace("ü", "ue").Replace("ö", "oe").Replace("ß", "sz").Replace("^", "_");
            name = Regex.Replace(name, "[^0-9a-zA-Z_]", "");
            return name.TrimStart('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
        }

        /// <summary>
        /// The stored item lines of a dropdown or radio field as text for an edit box.
        /// </summary>
        public static string SplitValues(string values)
        {
            return string.Join(Environment.NewLine, values.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None));
        }

        /// <summary>
        /// The lines of an edit box as stored item lines: CR LF separated, no empty lines.
        /// </summary>
        public static string MergeValues(string text)
        {
            var lines = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Select(l => l.TrimEnd()).Where(l => l != "");
            return string.Join("\r\n", lines);
        }

        /// <summary>
        /// The names of the given fields that the mail text uses as {#name#}, one a line; "" if
        /// none.
        /// </summary>
        public static string CheckInMailText(List<AFormFieldData> fields, string mailText)
        {
            var used = fields.Where(f => mailText != null && mailText.Contains("{#" + f.Name + "#}")).Select(f => f.Name);
            return string.Join(Environment.NewLine, used);
        }

        /// <summary>
        /// The list (the given one or a sub field list) that holds the field, or null.
        /// </summary>
        public static ObservableCollection<AFormFieldData> GetListContainingField(AFormFieldData field, ObservableCollection<AFormFieldData> fields)
        {
            if (fields.Contains(field))
            {
                return fields;
            }
            foreach (var f in fields)
            {
                var list = GetListContainingField(field, f.SubFields);
                if (list != null)
                {
                    return list;
                }
            }
            return null;
        }

        /// <summary>
        /// The field whose sub fields hold the field; null for a top-level or unknown field.
        /// </summary>
        public static AFormFieldData GetParentField(AFormFieldData field, ObservableCollection<AFormFieldData> fields)
        {
            return GetAllFormFields(fields).FirstOrDefault(f => f.SubFields.Contains(field));
        }
    }
}
