/*
 * Ties the panel's text boxes, check boxes and combo box straight to the shared project model
 * through Windows Forms data bindings, so the panel keeps no copy of its own and needs no
 * write-back step.
 */
using System.Windows.Forms;
using CommonFormMakerControls.MainFormPanels;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace FormMaker.MainFormPanels
{
    /// <summary>
    /// Tab "Labels": the texts the exporters write around the fields (headline, buttons,
    /// introduction and end text, mandatory mark).
    /// </summary>
    public partial class LabelsPanel : BaseFormPanel
    {
        public LabelsPanel()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates the controls these bindings are
            // added to.
            InitializeBindings();
        }

        public override void InitializeBindings()
        {
            // ProjectLogic keeps one model and resets it in place, so the bindings made here
            // follow New and Load.
            DataModel data = ProjectLogic.Instance.Model;
            // With formatting on and OnPropertyChanged, each keystroke goes into the model at
            // once, not only when the box loses focus.
            edtFormTitel.DataBindings.Add("Text", data, "EdtFormTitel", true, DataSourceUpdateMode.OnPropertyChanged);
            edtSendenButton.DataBindings.Add("Text", data, "EdtSendenButton", true, DataSourceUpdateMode.OnPropertyChanged);
            chkResetButton.DataBindings.Add("Checked", data, "ChkResetButton", true, DataSourceUpdateMode.OnPropertyChanged);
            edtCancelButton.DataBindings.Add("Text", data, "EdtCancelButton", true, DataSourceUpdateMode.OnPropertyChanged);
            // Enabled follows the model's ChkResetButton, so unchecking chkResetButton greys out
            // this text box.
            edtCancelButton.DataBindings.Add("Enabled", data, "ChkResetButton");
            chkPrintButton.DataBindings.Add("Checked", data, "ChkPrintButton", true, DataSourceUpdateMode.OnPropertyChanged);
            edtPrint.DataBindings.Add("Text", data, "EdtPrint", true, DataSourceUpdateMode.OnPropertyChanged);
            // Same pattern: edtPrint can be used only while ChkPrintButton is true.
            edtPrint.DataBindings.Add("Enabled", data, "ChkPrintButton");
            edtNextButton.DataBindings.Add("Text", data, "EdtNextButton", true, DataSourceUpdateMode.OnPropertyChanged);
            edtPreviousButton.DataBindings.Add("Text", data, "EdtPreviousButton", true, DataSourceUpdateMode.OnPropertyChanged);
            memoEinleitung.DataBindings.Add("Text", data, "MemoEinleitung", true, DataSourceUpdateMode.OnPropertyChanged);
            memoTextEnde.DataBindings.Add("Text", data, "MemoTextEnde", true, DataSourceUpdateMode.OnPropertyChanged);
            chkMarkMandatory.DataBindings.Add("Checked", data, "MarkMandatory", true, DataSourceUpdateMode.OnPropertyChanged);
            // OnValidation, unlike the others: the combo box's text reaches the model only when
            // the control is validated, such as on leaving it, not on every keystroke.
            cboMarkMandatoryStr.DataBindings.Add("Text", data, "MarkMandatoryStr", true, DataSourceUpdateMode.OnValidation);
            cboMarkMandatoryStr.DataBindings.Add("Enabled", data, "MarkMandatory");
        }
    }
}
