namespace OrderForm.OrderFormPanels {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel.Design;

    public class OrderFormSettingsPanel : CommonFormMakerControls.MainFormPanels.SettingsPanel {

        private CheckBox chkGenerateID;

        public OrderFormSettingsPanel() {
            InitializeComponent();
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime) {
                InitializeBindings();
            }
            buttonSettings.Click += buttonSettings_Click;
        }

        private void buttonSettings_Click(object sender, System.EventArgs e) {
            new ExtendedSettingsDialog().ShowDialog();
        }

        public override void InitializeBindings() {
            if (!initBindings) {
                base.InitializeBindings();
                initBindings = true;
            }

            if(this.chkGenerateID != null){
                OrderFormLogic.Model.OFDataModel ofData = OrderFormLogic.OfProjectLogic.Instance.OFModel;
                this.chkGenerateID.DataBindings.Add("Checked", ofData, "GenerateId", true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        private bool initBindings;
        #region Windows Forms Designer generated code - changing it is not recommended
        private System.ComponentModel.IContainer components;
        
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((components != null)) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderFormSettingsPanel));
            this.chkGenerateID = new System.Windows.Forms.CheckBox();
            this.groupBoxEmail.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonSettings
            // 
            resources.ApplyResources(this.buttonSettings, "buttonSettings");
            // 
            // groupBoxEmail
            // 
            resources.ApplyResources(this.groupBoxEmail, "groupBoxEmail");
            this.groupBoxEmail.Controls.Add(this.chkGenerateID);
            this.groupBoxEmail.Controls.SetChildIndex(this.buttonSettings, 0);
            this.groupBoxEmail.Controls.SetChildIndex(this.chkGenerateID, 0);
            // 
            // chkGenerateID
            // 
            resources.ApplyResources(this.chkGenerateID, "chkGenerateID");
            this.chkGenerateID.Name = "chkGenerateID";
            this.chkGenerateID.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OrderFormSettingsPanel";
            this.groupBoxEmail.ResumeLayout(false);
            this.groupBoxEmail.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
