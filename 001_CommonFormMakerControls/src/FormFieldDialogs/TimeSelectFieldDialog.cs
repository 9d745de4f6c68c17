/*
 * A settings dialog for a time-selection form field. ModelToForm loads per-field values from the
 * TimeFieldData held in the base's _formField, and FormToModel writes them back. The colour,
 * border, AM/PM and extra-label settings are read from and written to ProjectLogic.Instance.Model
 * instead of the field. Changing the start, end or interval rebuilds a preview drop-down of the
 * generated times through TimeFieldLogic.
 */
namespace CommonFormMakerControls.FormFieldDialogs
{
    using System;
    using System.Windows.Forms;

    using CommonFormMakerControls.FormFieldDialogs.Components;
    using FormMakerLogic;
    using FormMakerLogic.Fields;
    using FormMakerLogic.Model;

    public class TimeSelectFieldDialog : StandardBaseDialog
    {
        #region Properties

        private System.ComponentModel.IContainer components = null;
        private Label labelSize;
        private TextBox edtGroesse;
        private CheckBox chkVorgabeLoeschen;
        private Label labelDefaultValue;
        private TextBox edtVorgabewert;
        private TabPage tabPageDesign;
        private DateTimePicker edtStart;
        private DateTimePicker edtEnd;
        private Label labelInterval;
        private Label labelEndTime;
        private Label labelStartTime;
        private NumericUpDown edtInterval;
        private GroupBox groupDemo;
        private System.Windows.Forms.ComboBox cboDemo;
        private StandardMandatoryComponent standardMandatoryComponent;
        private CheckBox chkReadOnly;
        private Label label1;
        private LanleBex.Web.ColorEdit timeFieldDesign_BackgroundColor;
        private Label labelBorderWidth;
        private NumericUpDown timeFieldDesign_BorderSize;
        private Label label2;
        private LanleBex.Web.ColorEdit timeFieldDesign_BorderColor;
        private Label labelNote;
        private Label label8;
        private LanleBex.Web.ColorEdit timeFieldDesign_FontHoverColor;
        private Label label7;
        private LanleBex.Web.ColorEdit timeFieldDesign_FontColor;
        private Label label6;
        private LanleBex.Web.ColorEdit timeFieldDesign_SelectionColor;
        private Label label3;
        private TextBox edtAdditionalLabel;
        private Label labelAdditional;
        private RadioButton radioAMPM;
        private RadioButton radio24h;
        private Label labelFormat;


        #endregion Properties


        #region Constructors

        public TimeSelectFieldDialog()
        {
            this.InitializeComponent();
        }

        #endregion Constructors


        #region Methods

        protected override void ModelToForm()
        {
            base.ModelToForm();

            // The cast requires _formField to be a TimeFieldData; any other field type throws
            // InvalidCastException here.
            var model = (TimeFieldData)this._formField;

            edtVorgabewert.Text = model.Vorgabewert;
            chkVorgabeLoeschen.Checked = model.Vorgabeloeschen;
            chkReadOnly.Checked = model.ReadOnly;
            edtGroesse.Text = model.Groesse;
            standardMandatoryComponent.ModelToForm(model); ;

            //Time / Date settings logic

            edtInterval.Value = model.Interval;

            // These design values live on the shared project model, so every time-field dialog
            // shows and edits the same values.
            var designModel = ProjectLogic.Instance.Model;

            timeFieldDesign_BackgroundColor.Text = designModel.TimeFieldDesign_BackgroundColor;
            timeFieldDesign_BorderColor.Text = designModel.TimeFieldDesign_BorderColor;
            timeFieldDesign_BorderSize.Value = designModel.TimeFieldDesign_BorderSize;
            timeFieldDesign_FontColor.Text = designModel.TimeFieldDesign_FontColor;
            timeFieldDesign_FontHoverColor.Text = designModel.TimeFieldDesign_FontHoverColor;
            timeFieldDesign_SelectionColor.Text = designModel.TimeFieldDesign_SelectionColor;
            // Both radio buttons are set explicitly so that exactly one of them is checked,
            // whatever state the designer left them in.
            radioAMPM.Checked = designModel.TimeFieldDesign_AMPM;
            radio24h.Checked = !designModel.TimeFieldDesign_AMPM;
            edtAdditionalLabel.Text = designModel.TimeFieldDesign_AdditionalString;

            // Assigning the pickers and the interval raises ValueChanged, which runs
            // timeValueChanged. The format radios and the additional label are loaded above first,
            // so the rebuilt preview reflects them. The interval control only accepts values from
            // 5 to 60; a stored value outside that range throws.
            edtStart.Value = model.Start;
            edtEnd.Value = model.End;
            edtInterval.Value = model.Interval;
        }

        protected override void FormToModel()
        {
            base.FormToModel();
            var model = (TimeFieldData)this._formField;

            model.Vorgabewert = edtVorgabewert.Text;
            model.Vorgabeloeschen = chkVorgabeLoeschen.Checked;
            model.ReadOnly = chkReadOnly.Checked;
            model.Groesse = edtGroesse.Text;
            standardMandatoryComponent.FormToModel(model);

            //Time / Date settings logic
            model.Start = edtStart.Value;
            model.End = edtEnd.Value;
            // Convert.ToInt32 on the decimal rounds it, but the control shows no decimal places,
            // so the value is already whole.
            model.Interval = Convert.ToInt32(edtInterval.Value);


            var designModel = ProjectLogic.Instance.Model;
            designModel.TimeFieldDesign_BackgroundColor = timeFieldDesign_BackgroundColor.Text;
            designModel.TimeFieldDesign_BorderColor = timeFieldDesign_BorderColor.Text;

            // If the conversion throws, the border size falls back to 1 instead of aborting the
            // save.
            try
            {
                designModel.TimeFieldDesign_BorderSize = Convert.ToInt32(timeFieldDesign_BorderSize.Value);
            }
            catch
            {
                designModel.TimeFieldDesign_BorderSize = 1;
            }
            designModel.TimeFieldDesign_FontColor = timeFieldDesign_FontColor.Text;
            designModel.TimeFieldDesign_FontHoverColor = timeFieldDesign_FontHoverColor.Text;
            designModel.TimeFieldDesign_SelectionColor = timeFieldDesign_SelectionColor.Text;
            designModel.TimeFieldDesign_AdditionalString = edtAdditionalLabel.Text;
            // Only the AM/PM flag is stored, because 24-hour mode is its complement and is
            // restored from it in ModelToForm.
            designModel.TimeFieldDesign_AMPM = radioAMPM.Checked;
        }

        private void LabelBorderWidth_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler is wired only to the start, end and interval controls. Switching the format
        /// radios or editing the additional label does not refresh the preview until one of those
        /// three controls changes.
        /// </summary>
        private void timeValueChanged(object sender, EventArgs e)
        {
            bool useAMPM = radioAMPM.Checked;

            var start = edtStart.Value;
            var end = edtEnd.Value;
            int interval = Convert.ToInt32(edtInterval.Value);
            var l = new TimeFieldLogic(start, end, interval, useAMPM, edtAdditionalLabel.Text);

            // The list is cleared first; otherwise each change would append a second set of times
            // to the preview.
            cboDemo.Items.Clear();

            foreach (var item in l.GenerateTimeList())
            {
                cboDemo.Items.Add(item);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and texts come from the resource file. The interval is limited to 5–60 in steps
        /// of 5 with a default of 5. Both time pickers use up/down spinners with a custom format.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonFormMakerControls.FormFieldDialogs.TimeSelectFieldDialog));
            this.labelSize = new System.Windows.Forms.Label();
            this.edtGroesse = new System.Windows.Forms.TextBox();
            this.chkVorgabeLoeschen = new System.Windows.Forms.CheckBox();
            this.labelDefaultValue = new System.Windows.Forms.Label();
            this.edtVorgabewert = new System.Windows.Forms.TextBox();
            this.tabPageDesign = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.timeFieldDesign_FontHoverColor = new LanleBex.Web.ColorEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.timeFieldDesign_FontColor = new LanleBex.Web.ColorEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.timeFieldDesign_SelectionColor = new LanleBex.Web.ColorEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.timeFieldDesign_BorderColor = new LanleBex.Web.ColorEdit();
            this.labelNote = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timeFieldDesign_BackgroundColor = new LanleBex.Web.ColorEdit();
            this.labelBorderWidth = new System.Windows.Forms.Label();
            this.timeFieldDesign_BorderSize = new System.Windows.Forms.NumericUpDown();
            this.edtStart = new System.Windows.Forms.DateTimePicker();
            this.edtEnd = new System.Windows.Forms.DateTimePicker();
            this.edtInterval = new System.Windows.Forms.NumericUpDown();
            this.labelStartTime = new System.Windows.Forms.Label();
            this.labelEndTime = new System.Windows.Forms.Label();
            this.labelInterval = new System.Windows.Forms.Label();
            this.groupDemo = new System.Windows.Forms.GroupBox();
            this.cboDemo = new System.Windows.Forms.ComboBox();
            this.standardMandatoryComponent = new CommonFormMakerControls.FormFieldDialogs.Components.StandardMandatoryComponent();
            this.chkReadOnly = new System.Windows.Forms.CheckBox();
            this.edtAdditionalLabel = new System.Windows.Forms.TextBox();
            this.labelAdditional = new System.Windows.Forms.Label();
            this.radioAMPM = new System.Windows.Forms.RadioButton();
            this.radio24h = new System.Windows.Forms.RadioButton();
            this.labelFormat = new System.Windows.Forms.Label();
            this.groupBoxFieldSettings.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.tabPageExtended.SuspendLayout();
            this.tabPageDesign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeFieldDesign_BorderSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInterval)).BeginInit();
            this.groupDemo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFieldSettings
            // 
            this.groupBoxFieldSettings.Controls.Add(this.chkReadOnly);
            this.groupBoxFieldSettings.Controls.Add(this.groupDemo);
            this.groupBoxFieldSettings.Controls.Add(this.labelInterval);
            this.groupBoxFieldSettings.Controls.Add(this.labelEndTime);
            this.groupBoxFieldSettings.Controls.Add(this.labelStartTime);
            this.groupBoxFieldSettings.Controls.Add(this.edtInterval);
            this.groupBoxFieldSettings.Controls.Add(this.edtEnd);
            this.groupBoxFieldSettings.Controls.Add(this.edtStart);
            this.groupBoxFieldSettings.Controls.Add(this.labelSize);
            this.groupBoxFieldSettings.Controls.Add(this.edtGroesse);
            this.groupBoxFieldSettings.Controls.Add(this.chkVorgabeLoeschen);
            this.groupBoxFieldSettings.Controls.Add(this.labelDefaultValue);
            this.groupBoxFieldSettings.Controls.Add(this.edtVorgabewert);
            resources.ApplyResources(this.groupBoxFieldSettings, "groupBoxFieldSettings");
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtName, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtBeschriftung, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtTextNach, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelTextAfterField, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtVorgabewert, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelDefaultValue, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.chkVorgabeLoeschen, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtGroesse, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelSize, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtStart, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtEnd, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.edtInterval, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelStartTime, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelEndTime, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.labelInterval, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.groupDemo, 0);
            this.groupBoxFieldSettings.Controls.SetChildIndex(this.chkReadOnly, 0);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageDesign);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.SetChildIndex(this.tabPageExtended, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageDesign, 0);
            this.tabControl.Controls.SetChildIndex(this.tabPageSettings, 0);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.standardMandatoryComponent);
            resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
            this.tabPageSettings.Controls.SetChildIndex(this.groupBoxFieldSettings, 0);
            this.tabPageSettings.Controls.SetChildIndex(this.standardMandatoryComponent, 0);
            // 
            // tabPageExtended
            // 
            this.tabPageExtended.Controls.Add(this.edtAdditionalLabel);
            this.tabPageExtended.Controls.Add(this.labelAdditional);
            this.tabPageExtended.Controls.Add(this.radioAMPM);
            this.tabPageExtended.Controls.Add(this.radio24h);
            this.tabPageExtended.Controls.Add(this.labelFormat);
            resources.ApplyResources(this.tabPageExtended, "tabPageExtended");
            this.tabPageExtended.Controls.SetChildIndex(this.cookieComponent, 0);
            this.tabPageExtended.Controls.SetChildIndex(this.labelFormat, 0);
            this.tabPageExtended.Controls.SetChildIndex(this.radio24h, 0);
            this.tabPageExtended.Controls.SetChildIndex(this.radioAMPM, 0);
            this.tabPageExtended.Controls.SetChildIndex(this.labelAdditional, 0);
            this.tabPageExtended.Controls.SetChildIndex(this.edtAdditionalLabel, 0);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            // 
            // labelSize
            // 
            resources.ApplyResources(this.labelSize, "labelSize");
            this.labelSize.Name = "labelSize";
            // 
            // edtGroesse
            // 
            resources.ApplyResources(this.edtGroesse, "edtGroesse");
            this.edtGroesse.Name = "edtGroesse";
            // 
            // chkVorgabeLoeschen
            // 
            resources.ApplyResources(this.chkVorgabeLoeschen, "chkVorgabeLoeschen");
            this.chkVorgabeLoeschen.Name = "chkVorgabeLoeschen";
            this.chkVorgabeLoeschen.UseVisualStyleBackColor = true;
            // 
            // labelDefaultValue
            // 
            resources.ApplyResources(this.labelDefaultValue, "labelDefaultValue");
            this.labelDefaultValue.Name = "labelDefaultValue";
            // 
            // edtVorgabewert
            // 
            resources.ApplyResources(this.edtVorgabewert, "edtVorgabewert");
            this.edtVorgabewert.Name = "edtVorgabewert";
            // 
            // tabPageDesign
            // 
            this.tabPageDesign.Controls.Add(this.label3);
            this.tabPageDesign.Controls.Add(this.label8);
            this.tabPageDesign.Controls.Add(this.timeFieldDesign_FontHoverColor);
            this.tabPageDesign.Controls.Add(this.label7);
            this.tabPageDesign.Controls.Add(this.timeFieldDesign_FontColor);
            this.tabPageDesign.Controls.Add(this.label6);
            this.tabPageDesign.Controls.Add(this.timeFieldDesign_SelectionColor);
            this.tabPageDesign.Controls.Add(this.label2);
            this.tabPageDesign.Controls.Add(this.timeFieldDesign_BorderColor);
            this.tabPageDesign.Controls.Add(this.labelNote);
            this.tabPageDesign.Controls.Add(this.label1);
            this.tabPageDesign.Controls.Add(this.timeFieldDesign_BackgroundColor);
            this.tabPageDesign.Controls.Add(this.labelBorderWidth);
            this.tabPageDesign.Controls.Add(this.timeFieldDesign_BorderSize);
            resources.ApplyResources(this.tabPageDesign, "tabPageDesign");
            this.tabPageDesign.Name = "tabPageDesign";
            this.tabPageDesign.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // timeFieldDesign_FontHoverColor
            // 
            this.timeFieldDesign_FontHoverColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.timeFieldDesign_FontHoverColor, "timeFieldDesign_FontHoverColor");
            this.timeFieldDesign_FontHoverColor.Name = "timeFieldDesign_FontHoverColor";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // timeFieldDesign_FontColor
            // 
            this.timeFieldDesign_FontColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.timeFieldDesign_FontColor, "timeFieldDesign_FontColor");
            this.timeFieldDesign_FontColor.Name = "timeFieldDesign_FontColor";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // timeFieldDesign_SelectionColor
            // 
            this.timeFieldDesign_SelectionColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.timeFieldDesign_SelectionColor, "timeFieldDesign_SelectionColor");
            this.timeFieldDesign_SelectionColor.Name = "timeFieldDesign_SelectionColor";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // timeFieldDesign_BorderColor
            // 
            this.timeFieldDesign_BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.timeFieldDesign_BorderColor, "timeFieldDesign_BorderColor");
            this.timeFieldDesign_BorderColor.Name = "timeFieldDesign_BorderColor";
            // 
            // labelNote
            // 
            resources.ApplyResources(this.labelNote, "labelNote");
            this.labelNote.Name = "labelNote";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // timeFieldDesign_BackgroundColor
            // 
            this.timeFieldDesign_BackgroundColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.timeFieldDesign_BackgroundColor, "timeFieldDesign_BackgroundColor");
            this.timeFieldDesign_BackgroundColor.Name = "timeFieldDesign_BackgroundColor";
            // 
            // labelBorderWidth
            // 
            resources.ApplyResources(this.labelBorderWidth, "labelBorderWidth");
            this.labelBorderWidth.Name = "labelBorderWidth";
            this.labelBorderWidth.Click += new System.EventHandler(this.LabelBorderWidth_Click);
            // 
            // timeFieldDesign_BorderSize
            // 
            resources.ApplyResources(this.timeFieldDesign_BorderSize, "timeFieldDesign_BorderSize");
            this.timeFieldDesign_BorderSize.Name = "timeFieldDesign_BorderSize";
            // 
            // edtStart
            // 
            resources.ApplyResources(this.edtStart, "edtStart");
            this.edtStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtStart.Name = "edtStart";
            this.edtStart.ShowUpDown = true;
            this.edtStart.ValueChanged += new System.EventHandler(this.timeValueChanged);
            // 
            // edtEnd
            // 
            resources.ApplyResources(this.edtEnd, "edtEnd");
            this.edtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edtEnd.Name = "edtEnd";
            this.edtEnd.ShowUpDown = true;
            this.edtEnd.ValueChanged += new System.EventHandler(this.timeValueChanged);
            // 
            // edtInterval
            // 
            this.edtInterval.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            resources.ApplyResources(this.edtInterval, "edtInterval");
            this.edtInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.edtInterval.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edtInterval.Name = "edtInterval";
            this.edtInterval.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.edtInterval.ValueChanged += new System.EventHandler(this.timeValueChanged);
            // 
            // labelStartTime
            // 
            resources.ApplyResources(this.labelStartTime, "labelStartTime");
            this.labelStartTime.Name = "labelStartTime";
            // 
            // labelEndTime
            // 
            resources.ApplyResources(this.labelEndTime, "labelEndTime");
            this.labelEndTime.Name = "labelEndTime";
            // 
            // labelInterval
            // 
            resources.ApplyResources(this.labelInterval, "labelInterval");
            this.labelInterval.Name = "labelInterval";
            // 
            // groupDemo
            // 
            this.groupDemo.Controls.Add(this.cboDemo);
            resources.ApplyResources(this.groupDemo, "groupDemo");
            this.groupDemo.Name = "groupDemo";
            this.groupDemo.TabStop = false;
            // 
            // cboDemo
            // 
            this.cboDemo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDemo.FormattingEnabled = true;
            resources.ApplyResources(this.cboDemo, "cboDemo");
            this.cboDemo.Name = "cboDemo";
            // 
            // standardMandatoryComponent
            // 
            resources.ApplyResources(this.standardMandatoryComponent, "standardMandatoryComponent");
            this.standardMandatoryComponent.Name = "standardMandatoryComponent";
            // 
            // chkReadOnly
            // 
            resources.ApplyResources(this.chkReadOnly, "chkReadOnly");
            this.chkReadOnly.Name = "chkReadOnly";
            this.chkReadOnly.UseVisualStyleBackColor = true;
            // 
            // edtAdditionalLabel
            // 
            resources.ApplyResources(this.edtAdditionalLabel, "edtAdditionalLabel");
            this.edtAdditionalLabel.Name = "edtAdditionalLabel";
            // 
            // labelAdditional
            // 
            resources.ApplyResources(this.labelAdditional, "labelAdditional");
            this.labelAdditional.Name = "labelAdditional";
            // 
            // radioAMPM
            // 
            resources.ApplyResources(this.radioAMPM, "radioAMPM");
            this.radioAMPM.Name = "radioAMPM";
            this.radioAMPM.TabStop = true;
            this.radioAMPM.UseVisualStyleBackColor = true;
            // 
            // radio24h
            // 
            resources.ApplyResources(this.radio24h, "radio24h");
            this.radio24h.Name = "radio24h";
            this.radio24h.TabStop = true;
            this.radio24h.UseVisualStyleBackColor = true;
            // 
            // labelFormat
            // 
            resources.ApplyResources(this.labelFormat, "labelFormat");
            this.labelFormat.Name = "labelFormat";
            // 
            // TimeSelectFieldDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TimeSelectFieldDialog";
            this.groupBoxFieldSettings.ResumeLayout(false);
            this.groupBoxFieldSettings.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageExtended.ResumeLayout(false);
            this.tabPageExtended.PerformLayout();
            this.tabPageDesign.ResumeLayout(false);
            this.tabPageDesign.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeFieldDesign_BorderSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInterval)).EndInit();
            this.groupDemo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Methods
    }
}
