/*
 * Binds the panel's font, size, background picture, colour, button and form-field controls two-way
 * to properties of the shared DataModel. It also registers the panel with ProjectLogic as a model
 * listener. The bindings are set up once in the constructor. The three CheckedChanged handlers
 * only show, hide or disable controls and never write to the model themselves.
 */
using System;
using System.Windows.Forms;
using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControls.MainFormPanels
{
	public partial class ClassicDesignPanel : BaseFormPanel
	{
		/// <summary>
		/// The order matters: InitializeComponent must create the controls before
		/// InitializeBindings attaches bindings to them, or every binding call would hit a null
		/// field.
		/// </summary>
		public ClassicDesignPanel()
		{
			InitializeComponent();
			this.InitializeBindings();

			ProjectLogic.Instance.Listeners.Add(this);
		}

		#region implements IModelListener

		public override void InitializeBindings()
		{
			// The model is read once, so every binding below holds this instance. Replacing
			// ProjectLogic.Instance.Model later does not rebind the panel.
			DataModel model = ProjectLogic.Instance.Model;

			// Font combos bind their inner combo rather than the wrapper, and NumericUpDowns bind
			// "Text" rather than Value. Formatting is enabled, and OnPropertyChanged pushes each
			// edit to the model at once rather than on losing focus.
			this.cboFontHeader.combo.DataBindings.Add("Text", model, "CboFontHeader", true, DataSourceUpdateMode.OnPropertyChanged);
			this.cboFontForm.combo.DataBindings.Add("Text", model, "CboFontForm", true, DataSourceUpdateMode.OnPropertyChanged);
			this.edtBGPicture.DataBindings.Add("Text", model, "EdtBGPicture", true, DataSourceUpdateMode.OnPropertyChanged);
			this.edtSizeHeader.DataBindings.Add("Text", model, "EdtSizeHeader", true, DataSourceUpdateMode.OnPropertyChanged);
			this.edtSizeForm.DataBindings.Add("Text", model, "EdtSizeForm", true, DataSourceUpdateMode.OnPropertyChanged);

			// When the binding loads a model value that differs from the control, CheckedChanged
			// fires. That sets the panel's visibility to match the loaded value, so no separate
			// sync step is needed on startup.
			cboStandardButton.DataBindings.Add("Checked", model, "CboStandardButton", true, DataSourceUpdateMode.OnPropertyChanged);
			// Colour editors bind their text box, so the model receives the colour as text, not as
			// a Color value.
			edtHintergrundButton.textBoxColor.DataBindings.Add("Text", model, "EdtHintergrundButton", true, DataSourceUpdateMode.OnPropertyChanged);
			edtFarbeButton.textBoxColor.DataBindings.Add("Text", model, "EdtFarbeButton", true, DataSourceUpdateMode.OnPropertyChanged);
			cboRahmenButton.DataBindings.Add("Text", model, "CboRahmenButton", true, DataSourceUpdateMode.OnPropertyChanged);
			edtStaerkeButton.DataBindings.Add("Text", model, "EdtStaerkeButton", true, DataSourceUpdateMode.OnPropertyChanged);
			cboStaerkeRahmen.DataBindings.Add("Text", model, "CboStaerkeRahmen", true, DataSourceUpdateMode.OnPropertyChanged);

			cboStandardFeld.DataBindings.Add("Checked", model, "CboStandardFeld", true, DataSourceUpdateMode.OnPropertyChanged);
			edtHGFormField.textBoxColor.DataBindings.Add("Text", model, "EdtHGFormField", true, DataSourceUpdateMode.OnPropertyChanged);
			edtColorFormField.textBoxColor.DataBindings.Add("Text", model, "EdtColorFormField", true, DataSourceUpdateMode.OnPropertyChanged);
			edtRahmenFormField.DataBindings.Add("Text", model, "EdtRahmenFormField", true, DataSourceUpdateMode.OnPropertyChanged);
			edtStaerkeFormField.DataBindings.Add("Text", model, "EdtStaerkeFormField", true, DataSourceUpdateMode.OnPropertyChanged);
			cboRahmenFormField.DataBindings.Add("Text", model, "CboRahmenFormField", true, DataSourceUpdateMode.OnPropertyChanged);
			cboFontFormField.DataBindings.Add("Text", model, "CboFontFormField", true, DataSourceUpdateMode.OnPropertyChanged);
			edtSizeFormField.DataBindings.Add("Text", model, "EdtSizeFormField", true, DataSourceUpdateMode.OnPropertyChanged);
			cboSchriftFormEinheit.DataBindings.Add("Text", model, "CboSchriftFormEinheit", true, DataSourceUpdateMode.OnPropertyChanged);
			edtFontColorFormField.textBoxColor.DataBindings.Add("Text", model, "EdtFontColorFormField", true, DataSourceUpdateMode.OnPropertyChanged);
			edtHGColor.textBoxColor.DataBindings.Add("Text", model, "EdtHGColor", true, DataSourceUpdateMode.OnPropertyChanged);
			edtHeaderColor.textBoxColor.DataBindings.Add("Text", model, "EdtHeaderColor", true, DataSourceUpdateMode.OnPropertyChanged);
			edtTextColor.textBoxColor.DataBindings.Add("Text", model, "EdtTextColor", true, DataSourceUpdateMode.OnPropertyChanged);
			edtTabColor.textBoxColor.DataBindings.Add("Text", model, "EdtTabColor", true, DataSourceUpdateMode.OnPropertyChanged);

			// As with the other check boxes, loading a checked value here runs
			// chkTransparent_CheckedChanged, which disables the background colour editor.
			chkTransparent.DataBindings.Add("Checked", model, "TransparentBackground", true, DataSourceUpdateMode.OnPropertyChanged);
		}

		#endregion

		#region Methods

		private void cboStandardButton_CheckedChanged(object sender, EventArgs e)
		{
			// A checked box hides the custom button settings, and an unchecked box shows them.
			// Hidden controls keep their bound model values.
			this.panelStandardButton.Visible = !cboStandardButton.Checked;
		}

		private void cboStandardFeld_CheckedChanged(object sender, EventArgs e)
		{
			this.panelStandardFormField.Visible = !cboStandardFeld.Checked;
		}

		private void chkTransparent_CheckedChanged(object sender, EventArgs e)
		{
			// The background colour stays in the model while disabled, so unchecking restores the
			// earlier value.
			edtHGColor.Enabled = !chkTransparent.Checked;
		}

		#endregion
	}
}
