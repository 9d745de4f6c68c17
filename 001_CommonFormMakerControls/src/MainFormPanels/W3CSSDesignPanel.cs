/*
 * Binds the design panel's controls two-way to the shared project model, so each edit goes
 * straight into the style settings. The constructor builds the controls, adds the bindings, then
 * registers the panel with the project logic singleton. Font, size and colour fields bind through
 * text, while border and field style bind through a selected index. The transparency check box
 * binds to the data model itself, and its handler locks the page colour editor while it is
 * checked.
 */
using FormMakerLogic;
using FormMakerLogic.Model;
using System;
using System.Windows.Forms;

namespace CommonFormMakerControls.MainFormPanels
{
    public partial class W3CSSDesignPanel : BaseFormPanel
    {
        public W3CSSDesignPanel()
        {
            InitializeComponent();
            // Bindings need the controls from InitializeComponent, so this call must come second.
            InitializeBindings();

            // Registration comes last, so the panel is fully built and bound before it joins the
            // listeners.
            ProjectLogic.Instance.Listeners.Add(this);
        }

        /// <summary>
        /// My view initialization + databinding
        /// </summary>
        public override void InitializeBindings()
        {
            // prepare W3CSS data
            DataModel dataModel = ProjectLogic.Instance.Model;
            // OnPropertyChanged pushes each change into the model at once instead of waiting for
            // the control to lose focus.
            chkTransparent.DataBindings.Add("Checked", dataModel, "TransparentBackground", true, DataSourceUpdateMode.OnPropertyChanged);

            // prepare view databinding for style properties
            W3CSSData w3cssData = ProjectLogic.Instance.Model.W3cssData;
            // Each binding targets the inner combo or text box of a composite selector, and holds
            // the W3CSS data object fetched above.
            cboFontHeader.combo.DataBindings.Add("Text", w3cssData, "FontHeading", true, DataSourceUpdateMode.OnPropertyChanged);
            cboFontForm.combo.DataBindings.Add("Text", w3cssData, "FontText", true, DataSourceUpdateMode.OnPropertyChanged);
            edtSizeHeader.DataBindings.Add("Text", w3cssData, "HeadingSize", true, DataSourceUpdateMode.OnPropertyChanged);
            edtSizeForm.DataBindings.Add("Text", w3cssData, "TextSize", true, DataSourceUpdateMode.OnPropertyChanged);
            colorBackground.comboBoxColor.DataBindings.Add("Text", w3cssData, "BackgroundColor", true, DataSourceUpdateMode.OnPropertyChanged);
            colorBackgroundPage.textBoxColor.DataBindings.Add("Text", w3cssData, "BackgroundColorPage", true, DataSourceUpdateMode.OnPropertyChanged);
            colorHeadline.comboBoxColor.DataBindings.Add("Text", w3cssData, "HeadlineColor", true, DataSourceUpdateMode.OnPropertyChanged);
            colorHeadlingBG.comboBoxColor.DataBindings.Add("Text", w3cssData, "HeadlineBackground", true, DataSourceUpdateMode.OnPropertyChanged);
            colorText.comboBoxColor.DataBindings.Add("Text", w3cssData, "TextColor", true, DataSourceUpdateMode.OnPropertyChanged);

            colorSendButton.comboBoxColor.DataBindings.Add("Text", w3cssData, "ButtonSendColor", true, DataSourceUpdateMode.OnPropertyChanged);
            colorResetButton.comboBoxColor.DataBindings.Add("Text", w3cssData, "ButtonResetColor", true, DataSourceUpdateMode.OnPropertyChanged);
            colorPrintButton.comboBoxColor.DataBindings.Add("Text", w3cssData, "ButtonPrintColor", true, DataSourceUpdateMode.OnPropertyChanged);

            colorFormFieldBackground.comboBoxColor.DataBindings.Add("Text", w3cssData, "FieldBackgroundColor", true, DataSourceUpdateMode.OnPropertyChanged);

            // Border type is stored as a list position, so reordering the combo's items changes
            // the value written to the model.
            borderStyle.comboBox.DataBindings.Add("SelectedIndex", w3cssData, "FormBorderType", true, DataSourceUpdateMode.OnPropertyChanged);

            // The four field style entries come from resources, so their order defines the stored
            // index 0 to 3.
            cboFormFieldType.DataBindings.Add("SelectedIndex", w3cssData, "FormFieldStyle", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void chkTransparent_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the page colour editor only stops input and leaves the bound value in the
            // model unchanged.
            colorBackgroundPage.Enabled = !chkTransparent.Checked;
        }
    }
}
