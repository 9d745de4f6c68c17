/*
 * Stores a from/to date pair and moves it to and from an XML ExceptionDate element that has
 * StartDate and EndDate children. Both ends start at today's date at midnight. The property
 * setters go through MvvmLight's Set, so bound views are notified of changes, while the
 * constructor writes the fields directly.
 */
using GalaSoft.MvvmLight;
using System;
using System.Xml;

namespace FormMakerLogic.Fields
{
    public class CalendarExceptionDate : ObservableObject
    {
        private DateTime dateFrom;
        private DateTime dateTo;

        public DateTime DateFrom
        {
            get => dateFrom;
            set => Set(() => DateFrom, ref dateFrom, value);
        }

        public DateTime DateTo
        {
            get => dateTo;
            set => Set(() => DateTo, ref dateTo, value);
        }

        public CalendarExceptionDate()
        {
            dateFrom = DateTime.Today;
            dateTo = DateTime.Today;
        }

        /// <summary>
        /// Returns a detached element, so the caller must append it to doc itself.
        /// </summary>
        public XmlElement GetXMLElement(XmlDocument doc)
        {
            XmlElement root = doc.CreateElement("ExceptionDate");
            XmlElement startElement = doc.CreateElement("StartDate");
            XmlElement endElement = doc.CreateElement("EndDate");
            
            // Written as local time with its offset; ReadXMLElement converts back to local time, so
            // the day stays the same.
            startElement.InnerText = XmlConvert.ToString(DateFrom, XmlDateTimeSerializationMode.Local);
            endElement.InnerText = XmlConvert.ToString(DateTo, XmlDateTimeSerializationMode.Local);
            root.AppendChild(startElement);
            root.AppendChild(endElement);
            return root;
        }

        /// <summary>
        /// Reads both dates back in local time. If either element is missing or cannot be parsed,
        /// the exception is swallowed and any property not yet assigned keeps its old value, so a
        /// bad EndDate still leaves the new DateFrom in place.
        /// </summary>
        public void ReadXMLElement(XmlNode item)
        {
            try
            {
                var startString = item.SelectSingleNode("StartDate")?.InnerText;
                var endString = item.SelectSingleNode("EndDate")?.InnerText;
                DateFrom = XmlConvert.ToDateTime(startString, XmlDateTimeSerializationMode.Local);
                DateTo = XmlConvert.ToDateTime(endString, XmlDateTimeSerializationMode.Local);
            }
            catch
            {
                // ignored because not always other date format
            }
        }

    }
}
