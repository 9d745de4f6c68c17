/*
 * Keeps the settings of a field whose value is picked from a popup list, and writes them to and
 * reads them from XML. Save first lets the base class write the single-line data, then adds one
 * element per setting and an Items element holding one Item child for each PopupSelectItem. Load
 * reads the same element names back, passing as fallbacks the same defaults the fields start with,
 * and rebuilds Items from scratch.
 */
using System.Collections.Generic;
using System.Xml;

namespace FormMakerLogic.Model
{
    /// <summary>
    /// Text field whose value is picked from a list in a popup; a single-line field so that the
    /// exporters reach it through their SingleLineData branch.
    /// </summary>
    public class PopupSelectField : SingleLineData
    {
        /// <summary>
        /// The new modifier hides the TYPE of SingleLineData; the constructor stores this value in
        /// typ.
        /// </summary>
        public new const string TYPE = "TPopupSelectField";

        private int itemSelectCount;
        private bool mustSelectItem;
        /// <summary>
        /// Starts true, the same default Load passes for ReadOnly.
        /// </summary>
        private bool readOnly = true;
        /// <summary>
        /// These texts come from LogicResources, and Load uses the same resources as its fallbacks.
        /// </summary>
        private string selectionErrorMessage = LogicResources.OneItemMustBeSelected;
        private string buttonSelect = LogicResources.Select;
        private string buttonSelectAll = LogicResources.SelectAll;
        private string buttonOK = LogicResources.OK;
        private string buttonClear = LogicResources.Clear;

        /// <summary>
        /// Items is not written through AddElement; Save and Load handle it with their own loops.
        /// </summary>
        public List<PopupSelectItem> Items { get; set; } = new List<PopupSelectItem>();

        public PopupSelectField()
        {
            typ = TYPE;
        }

        public override void Save(XmlDocument doc, XmlElement n)
        {
            // The base call comes first, so the inherited data is on n before the elements below.
            base.Save(doc, n);
            LoadSaveLogic.AddElement(doc, n, "ItemSelectCount", itemSelectCount);
            LoadSaveLogic.AddElement(doc, n, "MustSelectItem", mustSelectItem);
            LoadSaveLogic.AddElement(doc, n, "ReadOnly", readOnly);
            LoadSaveLogic.AddElement(doc, n, "SelectionErrorMessage", selectionErrorMessage);
            LoadSaveLogic.AddElement(doc, n, "ButtonSelect", buttonSelect);
            LoadSaveLogic.AddElement(doc, n, "ButtonSelectAll", buttonSelectAll);
            LoadSaveLogic.AddElement(doc, n, "ButtonOK", buttonOK);
            LoadSaveLogic.AddElement(doc, n, "ButtonClear", buttonClear);
            // Items is written even when the list is empty, giving an Items element with no
            // children.
            XmlElement items = doc.CreateElement("Items");
            n.AppendChild(items);
            foreach (var item in Items)
            {
                XmlElement e = doc.CreateElement("Item");
                item.Save(doc, e);
                items.AppendChild(e);
            }
        }

        public override void Load(XmlNode n)
        {
            base.Load(n);
            // Load assigns through the properties, so every value passes through Set, while Save
            // reads the fields directly.
            ItemSelectCount = LoadSaveLogic.GetNode(n, "ItemSelectCount", 0);
            MustSelectItem = LoadSaveLogic.GetNode(n, "MustSelectItem", false);
            ReadOnly = LoadSaveLogic.GetNode(n, "ReadOnly", true);
            SelectionErrorMessage = LoadSaveLogic.GetNode(n, "SelectionErrorMessage", LogicResources.OneItemMustBeSelected);
            ButtonSelect = LoadSaveLogic.GetNode(n, "ButtonSelect", LogicResources.Select);
            ButtonSelectAll = LoadSaveLogic.GetNode(n, "ButtonSelectAll", LogicResources.SelectAll);
            ButtonOK = LoadSaveLogic.GetNode(n, "ButtonOK", LogicResources.OK);
            ButtonClear = LoadSaveLogic.GetNode(n, "ButtonClear", LogicResources.Clear);
            // Clearing first makes a repeated Load replace the items instead of appending to them.
            Items.Clear();
            // This relative path matches only Item elements directly inside an Items child of n.
            foreach (XmlNode e in n.SelectNodes("Items/Item"))
            {
                var item = new PopupSelectItem();
                item.Load(e);
                Items.Add(item);
            }
        }

        public int ItemSelectCount { get => itemSelectCount; set => Set(() => ItemSelectCount, ref itemSelectCount, value); }
        public bool MustSelectItem { get => mustSelectItem; set => Set(() => MustSelectItem, ref mustSelectItem, value); }
        public bool ReadOnly { get => readOnly; set => Set(() => ReadOnly, ref readOnly, value); }
        public string SelectionErrorMessage { get => selectionErrorMessage; set => Set(() => SelectionErrorMessage, ref selectionErrorMessage, value); }
        public string ButtonSelect { get => buttonSelect; set => Set(() => ButtonSelect, ref buttonSelect, value); }
        public string ButtonSelectAll { get => buttonSelectAll; set => Set(() => ButtonSelectAll, ref buttonSelectAll, value); }
        public string ButtonOK { get => buttonOK; set => Set(() => ButtonOK, ref buttonOK, value); }
        public string ButtonClear { get => buttonClear; set => Set(() => ButtonClear, ref buttonClear, value); }
    }
}
