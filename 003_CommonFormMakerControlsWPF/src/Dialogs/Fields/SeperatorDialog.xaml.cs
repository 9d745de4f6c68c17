/*
 * Edits a separator field's width and top and bottom margins in a WPF dialog. ModelToForm copies
 * the field's values into three numeric editors, FormToModel writes them back as integers, and the
 * OK and Cancel handlers set DialogResult before closing. Both mapping methods cast the inherited
 * _formField to SeperatorField, so it must hold that type.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CommonFormMakerControlsWPF.Dialogs.Base;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.Dialogs.Fields {
    /// <summary>
    /// Interaction logic for SeperatorDialog.xaml
    /// </summary>
    public partial class SeperatorDialog : WPFBaseFieldDialog  {
        public SeperatorDialog() {
            InitializeComponent();
        }

        protected override void FormToModel() {
            var field = (SeperatorField)_formField;
            field.Width = Convert.ToInt32(EditWidth.Value);
            field.MarginTop = Convert.ToInt32(EditMarginTop.Value);
            field.MarginBottom = Convert.ToInt32(EditMarginBottom.Value);
        }

        protected override void ModelToForm() {
            var field = (SeperatorField)_formField;
            EditWidth.Value = field.Width;
            EditMarginTop.Value = field.MarginTop;
            EditMarginBottom.Value = field.MarginBottom;
        }

        /// <summary>
        /// Accepts any entered values, because no range or consistency check is made here.
        /// </summary>
        protected override bool DoValidation() {
            return true;
        }
        private void Button_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// A false DialogResult tells the caller the edit was cancelled.
        /// </summary>
        private void ButtonCancel_Click(object sender,RoutedEventArgs e) {
            this.DialogResult = false;
            this.Close();
        }

    }
}
