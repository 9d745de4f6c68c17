using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using FormMakerLogic;
using FormMakerLogic.Placeholder;

namespace CommonFormMakerControlsWPF.Controls
{
    /// <summary>
    /// Control for inserting a placehoder to control, that allows to enter text
    /// </summary>
    public partial class PlaceholderControl : IModelListener
    {
        /// <summary>
        /// List of placeholder providers to display in combobox
        /// </summary>
        public List<IPlaceHolderProvider> PlaceHolderProviders { get; } = new List<IPlaceHolderProvider>();

        /// <summary>
        /// Registers with the shared ProjectLogic listener list so PropListsChanged notifications
        /// refill the combo box; nothing shown removes it again.
        /// </summary>
        public PlaceholderControl()
        {
            InitializeComponent();

            ProjectLogic.Instance.Listeners.Add(this);
        }

        /// <summary>
        /// The target text box where to insert the placeholders
        /// </summary>
        public TextBox TextBox { get; set; }

        private void ButtonInsertPlaceHolder_OnClick(object sender, RoutedEventArgs e)
        {
            var placeholder = (PlaceholderData)ComboPlaceHolders.SelectedItem;
            if (placeholder != null)
            {
                // Wraps the name in {#...#}, e.g. "Name" becomes "{#Name#}" (8 characters), which
                // is the placeholder syntax inserted into the text.
                var text = "{#" + placeholder.Placeholder + "#}";
                // Inserts at the caret position; replacing Text resets the caret, so the old
                // position is kept and the caret is moved to just after the inserted text.
                var tmp = TextBox.SelectionStart;
                TextBox.Text = TextBox.Text.Insert(tmp, text);
                // TextBox must be set before clicking, or this handler fails on a null reference.
                TextBox.SelectionStart = tmp + text.Length;
                TextBox.Focus();
            }
        }

        public void Update(ProjectLogic.NotificationType type, object obj)
        {
            if (type == ProjectLogic.NotificationType.PropListsChanged)
            {
                // Rebuilds the list from every provider on each PropListsChanged, so entries are
                // never duplicated across refreshes; other notification types are ignored.
                ComboPlaceHolders.Items.Clear();
                foreach (var placeExt in PlaceHolderProviders)
                {
                    foreach (var ph in placeExt.GetPlaceholders())
                    {
                        ComboPlaceHolders.Items.Add(ph);
                    }
                }
            }
        }
    }
}
