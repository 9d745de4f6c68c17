/*
 * Edits the width percentage of each sub-field of a multi-column field. ModelToForm rebuilds Rows
 * with one ColumnWidthRow per entry of FormField.SubFields. The OK command checks the summed
 * widths and, only if the sum is acceptable, writes them back through FormToModel, sets
 * DialogResult and closes through the dialog service. Cancel closes without writing anything back.
 * FormField and FormFieldDialogService must be assigned before ModelToForm or either command runs.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using CommonFormMakerControlsWPF.Properties;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    public class MultiColumnDialogViewModel : ViewModelBase {
        public MultiColumnField FormField { get; set; }
        public IFormFieldDialogService FormFieldDialogService { get; set; }

        public bool DialogResult { get; set; }

        public ObservableCollection<ColumnWidthRow> Rows { get; } = new ObservableCollection<ColumnWidthRow>();

        public MultiColumnDialogViewModel()
        {
            CommandOk = new RelayCommand(() =>
            {
                // A sum of 0 (no widths entered) or exactly 100 is accepted: 40 + 60 closes the
                // dialog, while 40 + 50 = 90 shows the error and leaves it open with nothing
                // written back.
                int rowSum = Rows.Sum(r => r.WidthPercent);

                switch (rowSum)
                {
                    case 0:
                    case 100:
                        FormToModel();
                        DialogResult = true;
                        FormFieldDialogService.Close();
                        break;
                    default:
                        FormFieldDialogService.ShowErrorMessage(Resources.MultiColumnDialog_SumError);
                        break;
                }
            });

            CommandCancel = new RelayCommand(() =>
            {
                FormFieldDialogService.Close();
            });
        }

        public void ModelToForm()
        {
            // Cleared first so that calling this again rebuilds the rows instead of appending a
            // second set.
            Rows.Clear();
            foreach (AFormFieldData item in FormField.SubFields)
            {
                Rows.Add(new ColumnWidthRow(item));
            }
        }

        public void FormToModel()
        {
            foreach (ColumnWidthRow row in Rows)
            {
                // Copies the edited value onto the Field held by each row, in the same order the
                // rows were built.
                row.Field.WidthPercent = row.WidthPercent;
            }
        }

        public ICommand CommandOk { get; }

        public ICommand CommandCancel { get; }
    }
}
