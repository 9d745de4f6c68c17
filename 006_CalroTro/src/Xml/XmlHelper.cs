/*
 * Reads typed values from XPath matches with a fallback default, and appends text child elements.
 * Each GetNode overload swallows every exception, so a missing node (SelectSingleNode returns
 * null), an invalid XPath or an unconvertible value all yield the default. The XmlNode overloads
 * evaluate the XPath from the given node, so relative paths work, while the XmlDocument overloads
 * start at the document.
 */
using System;
using System.Xml;

namespace CalroTro.Xml
{
    public class XmlHelper {
        /// <summary>
        /// Gibt der angegebenen XPath-Wert als string zurück
        /// </summary>
        public static string GetNode(XmlDocument doc, string xpath, string defaultValue) {
            string s = defaultValue;
            try {
                s = (doc.SelectSingleNode(xpath).InnerText);
            }catch {
            }
            return s;
        }

        /// <summary>
        /// Gibt der angegebenen XPath-Wert als Integer zurück
        /// </summary>
        public static int GetNode(XmlDocument doc, string xpath, int defaultValue) {
            int i = defaultValue;
            try {
                // Empty or non-numeric text, or a number beyond int range, returns defaultValue;
                // "42" gives 42.
                i = Convert.ToInt32(doc.SelectSingleNode(xpath).InnerText);
            }catch {
            }
            return i;
        }

        /// <summary>
        /// Gibt der angegebenen XPath-Wert als Boolean zurück
        /// </summary>
        public static bool GetNode(XmlDocument doc, string xpath, bool defaultValue) {
            bool b = defaultValue;
            string s = "";
            try {
                s = doc.SelectSingleNode(xpath).InnerText;
                // Convert.ToBoolean accepts "True" or "false" in any case. Any other text goes to
                // the catch, where "-1" maps to true and "0" to false. Other text, or a missing
                // node (s still ""), keeps defaultValue.
                b = Convert.ToBoolean(s);
            }catch {
                if(s == "-1")b = true;
                if(s == "0")b = false;
                if(s == "")b = defaultValue;
            }
            return b;
        }

        /// <summary>
        /// Gibt der angegebenen XPath-Wert als string zurück
        /// </summary>
        public static string GetNode(XmlNode node, string xpath, string defaultValue) {
            string s = defaultValue;
            try {
                s = (node.SelectSingleNode(xpath).InnerText);
            }catch {
            }
            return s;
        }

        /// <summary>
        /// Gibt der angegebenen XPath-Wert als Boolean zurück
        /// </summary>
        public static bool GetNode(XmlNode node, string xpath, bool defaultValue) {
            bool b = defaultValue;
            string s = "";
            try{
                s = node.SelectSingleNode(xpath).InnerText;
                // Uses the same mapping as the XmlDocument overload, but starts from the given
                // node.
                b = Convert.ToBoolean(s);
            }catch {
                if(s == "-1")b = true;
                if(s == "0")b = false;
                if(s == "")b = defaultValue;
            }
            return b;
        }

        /// <summary>
        /// Hinzufügen eines Elements
        /// </summary>
        public static void AddElement(XmlDocument doc, XmlElement node, string name, string data) {
            XmlElement e = doc.CreateElement(name);
            // Setting InnerText escapes markup characters, so data is stored as text and not
            // parsed as XML.
            e.InnerText = data;
            node.AppendChild(e);
        }

        public static void AddElement(XmlDocument doc, XmlElement node, string name, bool data) {
            // bool.ToString writes "True" or "False", which the bool GetNode overloads read back.
            AddElement(doc, node, name, data.ToString());
        }

        public static void AddElement(XmlDocument doc, XmlElement node, string name, int data) {
            // int.ToString uses the current culture, and the int GetNode overload reads the value
            // back with Convert.ToInt32.
            AddElement(doc, node, name, data.ToString());
        }
    }
}
