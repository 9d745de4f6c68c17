using System;
using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// Separator
    /// </summary>
    public class SeparatorField : AFormFieldData
    {
        /// <summary>
        /// type Seperator
        /// </summary>
        public const string TYPE = "TSeperatorField";

        private int _marginTop;

        private int _marginBottom;

        /// <summary>
        /// A new separator has width 100, but a saved one with no Width element reloads as 1.
        /// </summary>
        private int _width = 100;

        /// <summary>
        /// Initializes a new instance of the <see cref="SeparatorField" /> class.
        /// </summary>
        public SeparatorField()
        {
            typ = TYPE;
        }

        /// <summary>
        /// Save data
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="n"></param>
        public override void Save(XmlDocument doc, XmlElement n)
        {
            base.Save(doc, n);

            // Integers are written through the int overload of AddElement.
            LoadSaveLogic.AddElement(doc, n, "Width", _width);
            LoadSaveLogic.AddElement(doc, n, "MarginTop", _marginTop);
            LoadSaveLogic.AddElement(doc, n, "MarginBottom", _marginBottom);
        }

        /// <summary>
        /// Lade die Daten
        /// </summary>
        /// <param name="n"></param>
        public override void Load(XmlNode n)
        {
            base.Load(n);

            // A non-numeric stored value makes Convert.ToInt32 throw a FormatException and stops
            // the load.
            _marginTop = Convert.ToInt32(LoadSaveLogic.GetNode(n, "MarginTop", "0"));
            _marginBottom = Convert.ToInt32(LoadSaveLogic.GetNode(n, "MarginBottom", "0"));
            // The fallback "1" differs from the constructor default of 100.
            _width = Convert.ToInt32(LoadSaveLogic.GetNode(n, "Width", "1"));
        }

        /// <summary>
        /// Get width
        /// </summary>
        public int Width
        {
            get { return _width; }
            set { Set(() => Width, ref _width, value); }
        }

        /// <summary>
        /// Get marin top
        /// </summary>
        public int MarginTop
        {
            get { return _marginTop; }
            set { Set(() => MarginTop, ref _marginTop, value); }
        }

        /// <summary>
        /// Get margin bottom
        /// </summary>
        public int MarginBottom
        {
            get { return _marginBottom; }
            set { Set(() => MarginBottom, ref _marginBottom, value); }
        }
    }
}
