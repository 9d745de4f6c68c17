/*
 * Edits a file-upload field: the size text and the multiple-files flag, plus the shared cookie and
 * mandatory settings. The constructor drops the second inherited tab. ModelToForm caches the field
 * in c. The allowed-extensions button opens a sub-dialog seeded with c and copies its results
 * straight into c.
 */
using System;
using System.Windows.Forms;
using CommonFormMakerControls.Dialogs;
using CommonFormMakerControls.FormFieldDialogs.Components;
using FormMakerLogic;
using FormMakerLogic.Model;


namespace CommonFormMakerControls.FormFieldDialogs
{
    public partial class FileUploadDialog : StandardBaseDialog
    {
        #region members

        /// <summary>
        /// The typed field. It is set in ModelToForm and FormToModel, and btnEdit_Click reads it.
        /// </summary>
        private FileUploadData c;

        #endregion


        #region constructor

        public FileUploadDialog()
        {
            InitializeComponent();
            // Index 1 refers to the second tab page of the inherited tab control.
            tabControl.TabPages.Remove(tabControl.TabPages[1]);
        }

        #endregion

        #region methods

        protected override void FormToModel()
        {
            base.FormToModel();
            c = (FileUploadData)_formField;
            
            c.Groesse = edtGroesse.Text;
            c.Multiple = chkMultiple.Checked;
            cookieComponent.FormToModel(_formField);
            standardMandatoryComponent.FormToModel(_formField);
        }

        protected override void ModelToForm()
        {
            base.ModelToForm();
            c = (FileUploadData) _formField;
            
            chkMultiple.Checked = c.Multiple;
            edtGroesse.Text = c.Groesse;
            cookieComponent.ModelToForm(_formField);
            standardMandatoryComponent.ModelToForm(_formField);
            
            // For the Bootstrap and W3CSS form types the size control and its label are hidden.
            // The stored size value is still kept.
            if (ProjectLogic.Instance.Model.ComboFormType==Consts.BOOTSTRAP_FORM||ProjectLogic.Instance.Model.ComboFormType==Consts.W3CSS_FORM)
            {
                edtGroesse.Visible = false;
                labelSize.Visible = false;
            }

        }
        #endregion

        #region events

        private void btnEdit_Click(object sender, EventArgs e)
        {
            var dlg = new AllowedFileExtentions(c);
            dlg.Icon = Icon;

            if (dlg.ShowDialog(this)==DialogResult.OK)
            {
                // These values go straight to the model as soon as the sub-dialog returns OK,
                // independent of FormToModel.
                c.AllowAudioFiles = dlg.AudioSelected;
                c.AllowImageFiles = dlg.ImagesSelected;
                c.AllowVideoFiles = dlg.VideoSelected;
                c.ErrorMessageFileExtentions = dlg.ErrorMessage;
                // The extension list is cleared before being refilled from the sub-dialog's list,
                // so it is replaced rather than merged.
                c.UploadFileExtensions.Clear();
                c.AddFileExtentionsFromList(dlg.ListOfExtentions);


            }
        }

        #endregion

    }
}
