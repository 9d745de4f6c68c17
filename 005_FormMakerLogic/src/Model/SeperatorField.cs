/*
 * Separator form field holding a width and top/bottom margins, which Save writes after the base
 * field data and Load reads back after the base has loaded.
 */
using System.Xml;
using System.Linq.Expressions;

namespace FormMakerLogic.Model
{
    public class SeperatorField : AFormFieldData
    {
        public const string TYPE = "TSeperatorField";

        private int _marginTop;
        private int _marginBottom;
        /// <summary>
        /// New instances start at 100, but Load passes "1" as the GetNode default for Width.
        /// </summary>
        private int _width = 100;
        public SeperatorField()
        {
            this.typ = TYPE;
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            base.Save(doc, n);
            LoadSaveLogic.AddElement(doc, n, "Width", _width);
            LoadSaveLogic.AddElement(doc, n, "MarginTop", _marginTop);
            LoadSaveLogic.AddElement(doc, n, "MarginBottom", _marginBottom);
        }
        public override void Load(XmlNode n)
        {
            base.Load(n);
            // Convert.ToInt32 throws FormatException if a stored value is not an integer.
            _marginTop = System.Convert.ToInt32(LoadSaveLogic.GetNode(n, "MarginTop", "0"));
            _marginBottom = System.Convert.ToInt32(LoadSaveLogic.GetNode(n, "MarginBottom", "0"));
            _width = System.Convert.ToInt32(LoadSaveLogic.GetNode(n, "Width", "1"));
        }

        /// <summary>
        /// Setters assign through the inherited Set helper, given the property expression and
        /// backing field.
        /// </summary>
        public int Width { get => _width; set => Set(() => Width, ref _width, value); }
        public int MarginTop { get => _marginTop; set => Set(() => MarginTop, ref _marginTop, value); }
        public int MarginBottom { get => _marginBottom; set => Set(() => MarginBottom, ref _marginBottom, value); }
    }
}
