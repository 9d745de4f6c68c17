/*
 * A user control that lets the user pick a placeholder from a combo box and insert it, wrapped as
 * {#name#}, into the host-assigned TextBox at the caret. The constructor registers the control
 * with ProjectLogic.Instance, so Update receives project notifications. On an OpenFormProject
 * notification, the combo is refilled from every provider in PlaceHolderProviders. The host
 * assigns TextBox and fills the providers; the click handler reads TextBox directly.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using FormMakerLogic;
using FormMakerLogic.Placeholder;

namespace CommonFormMakerControlsWPF.Controls
{
    /// <summary>
    /// Interaction logic for PlaceholderControl.xaml
    /// </summary>
    
    public partial class PlaceholderControl : UserControl, IModelListener
    {
        /// <summary>
        /// Providers are read only when an OpenFormProject notification arrives, so a provider
        /// added later shows up only after the next project is opened.
        /// </summary>
        public List<IPlaceHolderProvider> PlaceHolderProviders { get; } =
            new List<IPlaceHolderProvider>();
       

        public PlaceholderControl()
        {
            InitializeComponent();

            ProjectLogic.Instance.Listeners.Add(this);
        }

        public TextBox TextBox { get; set; }

        private void ButtonInsertPlaceHolder_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            var placeholder = (PlaceholderData) ComboPlaceHolders.SelectedItem;
            if (placeholder != null)
            {
                // For a placeholder named "Name" this yields "{#Name#}".
                var text = "{#" + placeholder.Placeholder + "#}";
                // The text is inserted at SelectionStart and any selected text is kept. For a
                // caret at 5 and an 8-character tag, the caret ends at 13.
                int pos = TextBox.SelectionStart;
                TextBox.Text = TextBox.Text.Insert(pos, text);
                TextBox.SelectionStart = pos + text.Length;
                TextBox.Focus();
            }
        }

        public void Update(ProjectLogic.NotificationType type, object obj)
        {
            if (type == ProjectLogic.NotificationType.OpenFormProject)
            {
                // Clearing first keeps repeated project opens from stacking duplicate entries.
                ComboPlaceHolders.Items.Clear();
                foreach (var placeHolderProvider in PlaceHolderProviders)
                {
                    var placeholders = placeHolderProvider.GetPlaceholders();
                    foreach (var placeholder in placeholders)
                    {
                        ComboPlaceHolders.Items.Add(placeholder);
                    }
                }
            }
        }
    }
}
