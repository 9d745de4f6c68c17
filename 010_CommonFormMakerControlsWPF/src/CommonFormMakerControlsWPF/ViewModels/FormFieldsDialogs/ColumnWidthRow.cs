using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs
{
    /// <summary>
    /// One column of a multi-column field in the width dialog: the field in that column and the
    /// width edited for it, in percent.
    /// </summary>
    public class ColumnWidthRow
    {
        public ColumnWidthRow(AFormFieldData field)
        {
            Field = field;
            WidthPercent = field.WidthPercent;
        }

        public AFormFieldData Field { get; }

        /// <summary>
        /// Written back to the field only by the dialog's OK.
        /// </summary>
        public int WidthPercent { get; set; }
    }
}
