using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CalroTro;
using CommonFormMakerControlsWPF.FormFieldDialogs;
using CommonFormMakerControlsWPF.FormFieldDialogs._Basics;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.MainFormPanels
{
    /// <summary>
    /// The list of the project's form fields: new, edit, delete, move, duplicate, save as template
    /// and insert a template. Column and page fields show their sub-fields indented below them;
    /// fields are moved into and out of them by drag and drop (FieldsListDragDropBehavior).
    /// </summary>
    public partial class FormFieldsPanel : BaseFormPanel
    {
        private readonly ObservableCollection<FormFieldRow> _rows = new ObservableCollection<FormFieldRow>();

        /// <summary>
        /// Column and page fields the user folded; all others show their sub-fields.
        /// </summary>
        private readonly HashSet<AFormFieldData> _collapsed = new HashSet<AFormFieldData>();

        public FormFieldsPanel()
        {
            InitializeComponent();
            ListViewFields.ItemsSource = _rows;

            FieldsListDragDropBehavior dragDrop = FieldsListDragDropBehavior.GetAttachedBehavior(ListViewFields);
            dragDrop.SelectFieldCallback = SelectField;
            dragDrop.RowsChangedCallback = FieldsChanged;

            UpdateToolbar();
            // The designer has no project to show.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                return;
            }
            ProjectLogic.Instance.Listeners.Add(this);
            UpdateFieldList();
            UpdateTemplates();
        }

        public override void Update(ProjectLogic.NotificationType type, object obj)
        {
            if (type == ProjectLogic.NotificationType.TemplateUpdated)
            {
                UpdateTemplates();
            }
            // A new or loaded project: its fields, all unfolded.
            if (type == ProjectLogic.NotificationType.LoadProject)
            {
                _collapsed.Clear();
                UpdateFieldList();
            }
            // Fields changed elsewhere (this panel sends it too, see FieldsChanged).
            if (type == ProjectLogic.NotificationType.ModelUpdated)
            {
                UpdateFieldList();
            }
        }

        private static ObservableCollection<AFormFieldData> FormFields => ProjectLogic.Instance.Model.FormFields;

        /// <summary>
        /// The fields of the selected rows, in list order.
        /// </summary>
        private List<AFormFieldData> SelectedFields =>
            _rows.Where(row => ListViewFields.SelectedItems.Contains(row)).Select(row => row.Field).ToList();

        #region list

        private void UpdateFieldList()
        {
            // The selected field stays selected (e.g. a dragged one, selected before the rebuild).
            AFormFieldData selected = (ListViewFields.SelectedItem as FormFieldRow)?.Field;
            _rows.Clear();
            AddRows(FormFields, 0);
            ListViewFields.SelectedItem = _rows.FirstOrDefault(row => row.Field == selected);
        }

        private void AddRows(IEnumerable<AFormFieldData> fields, int indentLevel)
        {
            foreach (AFormFieldData field in fields)
            {
                var row = new FormFieldRow(field, indentLevel, !_collapsed.Contains(field), OnExpandedChanged);
                _rows.Add(row);
                if (row.HasChildren && row.IsExpanded)
                {
                    AddRows(field.SubFields, indentLevel + 1);
                }
            }
        }

        private void OnExpandedChanged(FormFieldRow row)
        {
            if (row.IsExpanded)
            {
                _collapsed.Remove(row.Field);
            }
            else
            {
                _collapsed.Add(row.Field);
            }
            UpdateFieldList();
            SelectField(row.Field);
        }

        /// <summary>
        /// After any change of the fields: the project is dirty, the list is rebuilt and the
        /// placeholder lists (mail text), which follow the project's fields, are told.
        /// </summary>
        private void FieldsChanged()
        {
            ProjectLogic.Instance.Dirty = true;
            UpdateFieldList();
            ProjectLogic.Instance.Update(ProjectLogic.NotificationType.ModelUpdated, null);
        }

        /// <summary>
        /// Selects the field's row, unfolding the column or page fields that hold it.
        /// </summary>
        private void SelectField(AFormFieldData field)
        {
            AFormFieldData parent = ModelHelper.GetParentField(field, FormFields);
            bool unfolded = false;
            while (parent != null)
            {
                unfolded |= _collapsed.Remove(parent);
                parent = ModelHelper.GetParentField(parent, FormFields);
            }
            if (unfolded)
            {
                UpdateFieldList();
            }

            FormFieldRow row = _rows.FirstOrDefault(r => r.Field == field);
            ListViewFields.SelectedItem = row;
            if (row != null)
            {
                ListViewFields.ScrollIntoView(row);
            }
        }

        private void ListViewFields_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpdateToolbar();
        }

        /// <summary>
        /// Edit, move and save as template act on one field; delete and duplicate on several.
        /// </summary>
        private void UpdateToolbar()
        {
            int count = ListViewFields.SelectedItems.Count;
            ButtonEdit.IsEnabled = MenuEdit.IsEnabled = count == 1;
            ButtonUp.IsEnabled = ButtonDown.IsEnabled = count == 1;
            MenuFieldAsTemplate.IsEnabled = count == 1;
            ButtonDelete.IsEnabled = MenuDelete.IsEnabled = count >= 1;
            ButtonDuplicate.IsEnabled = MenuDuplicate.IsEnabled = count >= 1;
        }

        private void ListViewFields_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ListViewFields.SelectedItems.Count == 1)
            {
                ButtonEdit_Click(sender, e);
            }
        }

        #endregion

        #region new, edit

        private void ButtonNew_Click(object sender, RoutedEventArgs e)
        {
            ButtonNew.ContextMenu.PlacementTarget = ButtonNew;
            ButtonNew.ContextMenu.IsOpen = true;
        }

        private void NewField_Click(object sender, RoutedEventArgs e)
        {
            AFormFieldData field = null;
            switch ((string)((MenuItem)sender).Tag)
            {
                case "SingleLine": field = new SingleLineData(); break;
                case "Password": field = new PasswordData(); break;
                case "MultiLine": field = new MultiLineData(); break;
                case "DropDown": field = new DropDownData(); break;
                case "Checkbox": field = new CheckboxData(); break;
                case "CheckboxList": field = new CheckboxListData(); break;
                case "Radio": field = new RadioButtonData(); break;
                case "PopupSelect": field = new PopupSelectField(); break;
                case "Calendar": field = new CalendarData(); break;
                case "Time": field = new TimeFieldData(); break;
                case "FileUpload": field = new FileUploadData(); break;
                case "Signature":
                    var signature = new SignatureFieldData();
                    // The default width of a signature in a standard form.
                    if (ProjectLogic.Instance.Model.ComboFormType == Consts.STANDARD_FORM)
                    {
                        signature.Width = "80%";
                    }
                    field = signature;
                    break;
                case "Text": field = new IntermediateTextData(); break;
                case "Separator": field = new SeparatorField(); break;
                case "MultiColumn": field = new MultiColumnField(); break;
                case "Page": field = new MultiPageField(); break;
            }

            // Fields without a dialog (line, column, page) are added as they are; the others only
            // when their dialog returns OK. New fields go to the end of the list.
            WpfBaseFieldDialog dlg = CreateFieldDialog(field);
            if (dlg == null || ShowFieldDialog(dlg, field, false))
            {
                FormFields.Add(field);
                FieldsChanged();
                SelectField(field);
            }
        }

        private void ButtonEdit_Click(object sender, RoutedEventArgs e)
        {
            if (ListViewFields.SelectedItems.Count != 1)
            {
                return;
            }
            AFormFieldData field = ((FormFieldRow)ListViewFields.SelectedItem).Field;

            bool ok;
            if (field is MultiColumnField)
            {
                var dlg = new MultiColumnDialog((MultiColumnField)field) { Owner = Window.GetWindow(this) };
                dlg.ShowDialog();
                ok = dlg.ViewModel.DialogResult;
            }
            else
            {
                WpfBaseFieldDialog dlg = CreateFieldDialog(field);
                ok = dlg != null && ShowFieldDialog(dlg, field, true);
            }

            if (ok)
            {
                FieldsChanged();
                SelectField(field);
            }
        }

        /// <summary>
        /// The dialog of the field's type. As in the field list, later checks win, so a popup
        /// selection field (a single-line field too) gets its own dialog. Separator, column and page
        /// fields have none.
        /// </summary>
        private static WpfBaseFieldDialog CreateFieldDialog(AFormFieldData field)
        {
            WpfBaseFieldDialog dlg = null;
            if (field is SingleLineData && !(field is PopupSelectField)) dlg = new SingleLineDialog();
            if (field is PasswordData) dlg = new PasswordFieldDialog();
            if (field is MultiLineData) dlg = new MultiLineTextDialog();
            if (field is DropDownData) dlg = new DropdownListDialog();
            if (field is IntermediateTextData) dlg = new IntermediateTextDialog();
            if (field is RadioButtonData) dlg = new RadioButtonDialog();
            if (field is FileUploadData) dlg = new FileUploadDialog();
            if (field is CheckboxData) dlg = new CheckBoxDialog();
            if (field is CalendarData) dlg = new CalendarFieldDialog();
            if (field is CheckboxListData) dlg = new CheckboxListDialog();
            if (field is SignatureFieldData) dlg = new SignatureDialog();
            if (field is PopupSelectField) dlg = new PopupSelectFieldDialog();
            if (field is TimeFieldData) dlg = new TimeFieldDialog();
            return dlg;
        }

        /// <summary>
        /// Opens the field's dialog; true when it was closed with OK, which has written the dialog
        /// into the field.
        /// </summary>
        private bool ShowFieldDialog(WpfBaseFieldDialog dlg, AFormFieldData field, bool editMode)
        {
            dlg.Owner = Window.GetWindow(this);
            dlg.ViewModel.FormField = field;
            dlg.ViewModel.EditMode = editMode;
            dlg.InitViewModel();
            dlg.ShowDialog();
            return dlg.ViewModel.DialogResult;
        }

        #endregion

        #region delete, move, duplicate

        private void ButtonDelete_Click(object sender, RoutedEventArgs e)
        {
            List<AFormFieldData> fields = SelectedFields;
            if (fields.Count == 0)
            {
                return;
            }

            // Fields used in the mail text are named in the question.
            string text = ModelHelper.CheckInMailText(fields, ProjectLogic.Instance.Model.MemoMailtext);
            string question = text != ""
                ? Properties.Resources.FormFieldsPanel_DeleteMailTextConfirm + Environment.NewLine + text
                : Properties.Resources.FormFieldsPanel_DeleteFieldsMsg;
            if (MessageBox.Show(question, CommonRes.Confirmation, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
            {
                return;
            }

            foreach (AFormFieldData field in fields)
            {
                // A field inside a deleted column or page is gone with it already.
                ModelHelper.GetListContainingField(field, FormFields)?.Remove(field);
            }
            FieldsChanged();
        }

        private void ButtonUp_Click(object sender, RoutedEventArgs e)
        {
            MoveSelectedField(-1);
        }

        private void ButtonDown_Click(object sender, RoutedEventArgs e)
        {
            MoveSelectedField(1);
        }

        /// <summary>
        /// Moves the field one place within its own list (the form, a column or a page); the first
        /// field does not move up, the last not down.
        /// </summary>
        private void MoveSelectedField(int step)
        {
            if (ListViewFields.SelectedItems.Count != 1)
            {
                return;
            }
            AFormFieldData field = ((FormFieldRow)ListViewFields.SelectedItem).Field;
            ObservableCollection<AFormFieldData> list = ModelHelper.GetListContainingField(field, FormFields);
            int index = list.IndexOf(field);
            int newIndex = index + step;
            if (newIndex < 0 || newIndex >= list.Count)
            {
                return;
            }
            list.Move(index, newIndex);
            FieldsChanged();
            SelectField(field);
        }

        /// <summary>
        /// One field's copy goes right at its place (the original moves down one); the copies of
        /// several fields go to the end of their lists.
        /// </summary>
        private void ButtonDuplicate_Click(object sender, RoutedEventArgs e)
        {
            List<AFormFieldData> fields = SelectedFields;
            if (fields.Count == 0)
            {
                return;
            }

            AFormFieldData first = null;
            foreach (AFormFieldData field in fields)
            {
                ObservableCollection<AFormFieldData> list = ModelHelper.GetListContainingField(field, FormFields);
                var copy = (AFormFieldData)field.Clone();
                if (fields.Count == 1)
                {
                    list.Insert(list.IndexOf(field), copy);
                }
                else
                {
                    list.Add(copy);
                }
                first = first ?? copy;
            }
            FieldsChanged();
            SelectField(first);
        }

        #endregion

        #region templates

        private void MenuFieldAsTemplate_Click(object sender, RoutedEventArgs e)
        {
            if (ListViewFields.SelectedItems.Count == 1)
            {
                FormFieldTemplateLogic.AddField(((FormFieldRow)ListViewFields.SelectedItem).Field);
            }
        }

        /// <summary>
        /// The combo box lists the templates in the order Load returns them, so its index is the
        /// template's index; texts are shown by their shortened content, the others by name.
        /// </summary>
        private void UpdateTemplates()
        {
            CboTemplate.Items.Clear();
            foreach (AFormFieldData field in FormFieldTemplateLogic.Load())
            {
                CboTemplate.Items.Add(field is IntermediateTextData
                    ? FormFieldTemplateLogic.ShortenText(field.Beschriftung)
                    : field.Name);
            }
        }

        private void ButtonInsertTemplate_Click(object sender, RoutedEventArgs e)
        {
            int index = CboTemplate.SelectedIndex;
            if (index == -1)
            {
                return;
            }
            AFormFieldData field = FormFieldTemplateLogic.GetField(index);
            FormFields.Add(field);
            FieldsChanged();
            SelectField(field);
        }

        #endregion
    }
}
