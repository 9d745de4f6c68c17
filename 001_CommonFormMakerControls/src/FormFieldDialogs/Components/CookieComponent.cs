/*
 * Shows the field's Cookie flag as one check box: ModelToForm copies the flag into the box, and
 * FormToModel writes the box back, so an edit reaches the field only when FormToModel is called.
 */
using System.Windows.Forms;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.FormFieldDialogs.Components
{
    /// <summary>
    /// The field's "save data to cookie" choice (AFormFieldData.Cookie), on the dialogs' extended
    /// tab.
    /// </summary>
    public class CookieComponent : UserControl
    {
        public CheckBox chkCookie;

        public CookieComponent()
        {
            chkCookie = new CheckBox();
            chkCookie.AutoSize = true;
            chkCookie.Location = new System.Drawing.Point(6, 6);
            chkCookie.Name = "chkCookie";
            chkCookie.Text = "Save data to cookie";
            Controls.Add(chkCookie);
            Name = "CookieComponent";
            Size = new System.Drawing.Size(300, 30);
        }

        public void ModelToForm(AFormFieldData field)
        {
            chkCookie.Checked = field.Cookie;
        }

        public void FormToModel(AFormFieldData field)
        {
            // Overwrites the field's flag with the box state, whether or not the user touched the
            // box.
            field.Cookie = chkCookie.Checked;
        }
    }
}
