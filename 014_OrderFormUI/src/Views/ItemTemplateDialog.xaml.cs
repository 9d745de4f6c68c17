/*
 * Shows the stored item templates in a list and lets the user delete one after confirming.
 * UpdateTemplates loads the templates and fills the list, keeping rowIndices in step with the
 * visible rows. The delete handler turns the selected row into a stored position, deletes that
 * entry and then reloads everything.
 */
using System.Windows;
using FormMakerLogic.Extensions;


namespace OrderFormUI.Views
{
    /// <summary>
    /// Interaction logic for ItemTemplateDialog.xaml
    /// </summary>
    public partial class ItemTemplateDialog
    {
        /// <summary>
        /// Maps each visible list row to the entry's position in the loaded collection. The two can
        /// differ because some entries get no row.
        /// </summary>
        private readonly System.Collections.Generic.List<int> rowIndices = new System.Collections.Generic.List<int>();

        public ItemTemplateDialog()
        {
            InitializeComponent();
            UpdateTemplates();
        }

        /// <summary>
        /// Rows are added in the order Load returns the templates, and each row records the
        /// stored position that the delete handler passes to DeleteField.
        /// </summary>
        void UpdateTemplates()
        {
            var items = OrderFormLogic.ItemTemplateLogic.Load();
            listTemplates.Items.Clear();
            rowIndices.Clear();
            // Starts at -1 so the first increment yields position 0. For example, [ItemField A,
            // TextField with no heading or text, ItemField B] gives rows A and B with rowIndices
            // [0, 2].
            int storedIndex = -1;

            foreach (var field in items)
            {
                storedIndex++;
                if (field is OrderFormLogic.Model.ItemField)
                {
                    // add item as string to list
                    string text = (field as OrderFormLogic.Model.ItemField).Name.WithMaxLength(40);
                    listTemplates.Items.Add(text);
                    rowIndices.Add(storedIndex);
                }

                if (field is OrderFormLogic.Model.TextField)
                {
                    // add item as string to list
                    OrderFormLogic.Model.TextField textfield = (OrderFormLogic.Model.TextField)field;
                    string text=string.Empty;
                    // A TextField shows its heading if it has one, otherwise its text. If both are
                    // empty, the entry gets no row.
                    if(textfield.Heading!="") { text = textfield.Heading.WithMaxLength(40); }
                    else { text = textfield.Text.WithMaxLength(40); }
                    if (text!="") { listTemplates.Items.Add(text); rowIndices.Add(storedIndex); }
                    
                }
            }
        }

        private void ButtonClose_OnClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void ButtonDeleteTemplate_OnClick(object sender, RoutedEventArgs e)
        {
            var index = listTemplates.SelectedIndex;
            // -1 means no row is selected, so there is nothing to delete.
            if (index == -1) { return; }

            var result = MessageBox.Show(Properties.Resources.ItemTemplateDialog_DeleteEntry, CalroTro.CommonRes.Confirmation, MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (result == MessageBoxResult.Yes)
            {
                // Deletion uses the stored position and not the row number. The list is then
                // reloaded because the remaining entries shift.
                DeleteEntry(rowIndices[index]);
                UpdateTemplates();
            }
               
        }

        void DeleteEntry(int index)
        {
            OrderFormLogic.ItemTemplateLogic.DeleteField(index);
        }
    }
}
