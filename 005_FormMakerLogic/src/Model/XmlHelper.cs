/*
 * Static helpers that read typed values from XML, either by XPath from a document or node, or
 * straight from a node in hand, and that write child elements. Each GetNode overload starts from
 * the caller's default and keeps it when the node is missing or its text won't convert, so none of
 * them throws. The _bool, _int and _decimal variants fall back to false or 0 instead. AddElement
 * writes values with ToString, which the matching readers parse back.
 */
using System;
using System.Xml;

namespace FormMakerLogic.Model
{
    public class XmlHelper
    {        public static String GetNode(System.Xml.XmlDocument doc, String xpath, String defaultValue)
        {
            String retValue = defaultValue;
            try
            {

                // A missing node makes SelectSingleNode return null; the exception from InnerText
                // is caught, so the default is returned.
                retValue = doc.SelectSingleNode(xpath).InnerText;
            }
            catch { }
            return retValue;
        }
        public static int GetNode(System.Xml.XmlDocument doc, String xpath, int defaultValue)
        {
            int retValue = defaultValue;
            try
            {

                retValue = Convert.ToInt32(doc.SelectSingleNode(xpath).InnerText);
            }
            catch { }
            return retValue;
        }
        public static Boolean GetNode(System.Xml.XmlDocument doc, String xpath, Boolean defaultValue)
        {
            Boolean retValue = defaultValue;
            // Stays empty when the node is missing, so the catch below falls back to the default.
            String s = "";
            try
            {
                s = doc.SelectSingleNode(xpath).InnerText;

                retValue = Convert.ToBoolean(s);
            }
            catch
            {
                // Convert.ToBoolean takes only 'true' or 'false' in any letter case; other text
                // lands here, where '-1' gives true, '0' gives false and anything else, such as
                // 'yes', keeps the default.
                if (s == "-1") retValue = true;
                if (s == "0") retValue = false;
                if (s == "") retValue = defaultValue;
            }
            return retValue;
        }
        public static String GetNode(XmlNode node, String xpath, String defaultValue)
        {
            String retValue = defaultValue;
            try
            {

                retValue = node.SelectSingleNode(xpath).InnerText;
            }
            catch { }
            return retValue;
        }
        /// <summary>
        /// Same fallback rules as the XmlDocument overload, with the XPath evaluated relative to
        /// node.
        /// </summary>
        public static Boolean GetNode(XmlNode node, String xpath, Boolean defaultValue)
        {
            Boolean retValue = defaultValue;
            String s = "";
            try
            {
                s = node.SelectSingleNode(xpath).InnerText;

                retValue = Convert.ToBoolean(s);
            }
            catch
            {
                if (s == "-1") retValue = true;
                if (s == "0") retValue = false;
                if (s == "") retValue = defaultValue;
            }
            return retValue;
        }
        public static decimal GetNode(XmlNode node, String xpath, decimal defaultValue)
        {
            decimal retValue = defaultValue;
            try
            {

                // Parsing follows the current culture's number format.
                retValue = Convert.ToDecimal(node.SelectSingleNode(xpath).InnerText);
            }
            catch { }
            return retValue;
        }
        public static int GetNode(XmlNode node, String xpath, int defaultValue)
        {
            int retValue = defaultValue;
            try
            {

                retValue = Convert.ToInt32(node.SelectSingleNode(xpath).InnerText);
            }
            catch { }
            return retValue;
        }
        public static String GetNode_string(XmlNode node)
        {
            String retValue = "";

            // Unlike the other readers, this has no try, so a null node's exception reaches the
            // caller.
            retValue = node.InnerText;
            
            return retValue;
        }
        public static bool GetNode_bool(XmlNode node)
        {
            bool retValue = false;
            try
            {



                // Text other than 'true' or 'false' in any case, including '-1', returns false.
                retValue = Convert.ToBoolean(node.InnerText);
            }
            catch { }
            return retValue;
        }
        public static int GetNode_int(XmlNode node)
        {
            int retValue = 0;
            try
            {



                retValue = Convert.ToInt32(node.InnerText);
            }
            catch { }
            return retValue;
        }
        public static decimal GetNode_decimal(XmlNode node)
        {
            decimal retValue;
            retValue = 0;
              
            try
            {

                retValue = Convert.ToDecimal(node.InnerText);
            }
            catch { }
            return retValue;
        }
        /// <summary>
        /// doc must own node, since AppendChild rejects an element created by another document.
        /// </summary>
        public static void AddElement(XmlDocument doc, XmlElement node, String name, String data)
        {


            XmlElement child;
            child = doc.CreateElement(name);
            child.InnerText = data;
            node.AppendChild(child);

        }
        public static void AddElement(XmlDocument doc, XmlElement node, String name, bool data)
        {
            // bool.ToString writes 'True' or 'False', which Convert.ToBoolean reads back in the
            // GetNode readers.
            AddElement(doc, node, name, data.ToString());
        }
        public static void AddElement(XmlDocument doc, XmlElement node, String name, int data)
        {
            AddElement(doc, node, name, data.ToString());
        }


    }
}
