using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using FormMakerLogic.Model;

namespace FormMakerLogic
{
    /// <summary>
    /// XML reading and writing of the project: the element helpers of Model.XmlHelper, the list
    /// helpers, the plain settings of an object, and the factory that builds a form field from its
    /// saved type key.
    /// </summary>
    public class LoadSaveLogic : XmlHelper
    {
        public static void AddElement(XmlDocument doc, XmlElement node, string name, List<string> data, string itemName)
        {
            XmlElement list = doc.CreateElement(name);
            foreach (var item in data)
            {
                AddElement(doc, list, itemName, item);
            }
            node.AppendChild(list);
        }

        /// <summary>
        /// The texts of the itemName children of the element name, or defaultValue when the
        /// element is missing.
        /// </summary>
        public static List<string> GetNode(XmlNode node, string name, string itemName, List<string> defaultValue)
        {
            XmlNode list = node.SelectSingleNode(name);
            if (list == null)
            {
                return defaultValue;
            }
            var result = new List<string>();
            foreach (XmlNode item in list.SelectNodes(itemName))
            {
                result.Add(item.InnerText);
            }
            return result;
        }

        /// <summary>
        /// Builds the field class named by the "typ" element and loads it from the node.
        /// </summary>
        public AFormFieldData LoadFormField(XmlNode node)
        {
            AFormFieldData field;
            string type = GetNode(node, "typ", "");
            switch (type)
            {
                case SingleLineData.TYPE: field = new SingleLineData(); break;
                case PasswordData.TYPEPW: field = new PasswordData(); break;
                case MultiLineData.TYPE: field = new MultiLineData(); break;
                case DropDownData.TYPE: field = new DropDownData(); break;
                case RadioButtonData.TYPE: field = new RadioButtonData(); break;
                case CheckboxData.TYPE: field = new CheckboxData(); break;
                case CheckboxListData.TYPE: field = new CheckboxListData(); break;
                case IntermediateTextData.TYPE: field = new IntermediateTextData(); break;
                case FileUploadData.TYPE: field = new FileUploadData(); break;
                case CalendarData.TYPE: field = new CalendarData(); break;
                case SignatureFieldData.TYPE: field = new SignatureFieldData(); break;
                case PopupSelectField.TYPE: field = new PopupSelectField(); break;
                case TimeFieldData.TYPE: field = new TimeFieldData(); break;
                case SeparatorField.TYPE: field = new SeparatorField(); break;
                case MultiColumnField.TYPE: field = new MultiColumnField(); break;
                case MultiPageField.TYPE: field = new MultiPageField(); break;
                default: throw new XmlException("Unknown form field type '" + type + "'");
            }
            field.Load(node);
            return field;
        }

        /// <summary>
        /// Writes every public read/write string, int, bool and decimal property of obj that
        /// the type declares (not inherited ones) as an element named like the property.
        /// </summary>
        public static void SaveProperties(XmlDocument doc, XmlElement node, object obj, Type type, params string[] skip)
        {
            foreach (PropertyInfo p in GetPlainProperties(type, skip))
            {
                object value = p.GetValue(obj, null);
                AddElement(doc, node, p.Name, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Reads what SaveProperties wrote, through the setters; a missing element leaves the
        /// property as it is.
        /// </summary>
        public static void LoadProperties(XmlNode node, object obj, Type type, params string[] skip)
        {
            foreach (PropertyInfo p in GetPlainProperties(type, skip))
            {
                XmlNode child = node.SelectSingleNode(p.Name);
                if (child == null)
                {
                    continue;
                }
                object value;
                if (p.PropertyType == typeof(bool))
                {
                    value = GetNode_bool(child);
                }
                else
                {
                    value = Convert.ChangeType(child.InnerText, p.PropertyType, System.Globalization.CultureInfo.InvariantCulture);
                }
                p.SetValue(obj, value, null);
            }
        }

        private static IEnumerable<PropertyInfo> GetPlainProperties(Type type, string[] skip)
        {
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && Array.IndexOf(skip, p.Name) < 0 &&
                    (p.PropertyType == typeof(string) || p.PropertyType == typeof(int) || p.PropertyType == typeof(bool) || p.PropertyType == typeof(decimal)))
                {
                    yield return p;
                }
            }
        }
    }
}
