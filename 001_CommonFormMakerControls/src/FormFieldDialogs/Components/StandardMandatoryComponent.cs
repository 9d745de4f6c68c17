/*
 * Edits two field properties on one panel, the Pflicht check box and the Meldung text box.
 * ModelToForm fills both controls from an AFormFieldData and FormToModel copies both back, so an
 * edit exists only in the controls until FormToModel is called.
 */
using System.Windows.Forms;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.FormFieldDialogs.Components
{
    /// <summary>
    /// The field's mandatory flag (Pflicht) and the message shown when it is left empty (Meldung).
    /// </summary>
    public class StandardMandatoryComponent : UserControl
    {
        public CheckBox chkPflicht;
        public TextBox edtMeldung;
        private Label labelMeldung;

        public StandardMandatoryComponent()
        {
            chkPflicht = new CheckBox();
            labelMeldung = new Label();
            edtMeldung = new TextBox();
            chkPflicht.AutoSize = true;
            chkPflicht.Location = new System.Drawing.Point(6, 6);
            chkPflicht.Name = "chkPflicht";
            chkPflicht.Text = "Mandatory field";
            labelMeldung.AutoSize = true;
            labelMeldung.Location = new System.Drawing.Point(6, 36);
            labelMeldung.Name = "labelMeldung";
            labelMeldung.Text = "Message";
            // Anchored left and right, the message box widens with the panel while the label keeps
            // its place.
            edtMeldung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            edtMeldung.Location = new System.Drawing.Point(110, 33);
            edtMeldung.Name = "edtMeldung";
            edtMeldung.Size = new System.Drawing.Size(240, 20);
            Controls.Add(chkPflicht);
            Controls.Add(labelMeldung);
            Controls.Add(edtMeldung);
            Name = "StandardMandatoryComponent";
            Size = new System.Drawing.Size(360, 60);
        }

        public void ModelToForm(AFormFieldData field)
        {
            chkPflicht.Checked = field.Pflicht;
            edtMeldung.Text = field.Meldung;
        }

        public void FormToModel(AFormFieldData field)
        {
            field.Pflicht = chkPflicht.Checked;
            // The message is stored whatever the check box says, so a field that is not mandatory
            // still keeps its Meldung text.
            field.Meldung = edtMeldung.Text;
        }
    }
}
