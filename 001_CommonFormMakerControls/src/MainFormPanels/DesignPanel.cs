using System;
using System.Windows.Forms;
using FormMakerLogic;

namespace CommonFormMakerControls.MainFormPanels
{
    /// <summary>
    /// The form type choice (Model.ComboFormType: 0 standard, 1 Bootstrap, 2 W3.CSS) above the
    /// design panel of the chosen type. The Bootstrap form has no design panel here.
    /// </summary>
    public class DesignPanel : BaseFormPanel
    {
        public ComboBox ComboFormType;
        public Panel DesignContent;
        public ClassicDesignPanel ClassicDesignPanel;
        public W3CSSDesignPanel W3CssDesignPanel;

        public DesignPanel()
        {
            ComboFormType = new ComboBox();
            DesignContent = new Panel();
            ClassicDesignPanel = new ClassicDesignPanel();
            W3CssDesignPanel = new W3CSSDesignPanel();
            SuspendLayout();
            ComboFormType.Dock = DockStyle.Top;
            ComboFormType.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboFormType.Name = "ComboFormType";
            // In the order of the ComboFormType values.
            ComboFormType.Items.AddRange(new object[] { "Standard form", "Bootstrap form", "W3.CSS form" });
            DesignContent.AutoScroll = true;
            DesignContent.Dock = DockStyle.Fill;
            DesignContent.Name = "DesignContent";
            ClassicDesignPanel.Dock = DockStyle.Fill;
            ClassicDesignPanel.Name = "ClassicDesignPanel";
            W3CssDesignPanel.Dock = DockStyle.Fill;
            W3CssDesignPanel.Name = "W3CssDesignPanel";
            DesignContent.Controls.Add(ClassicDesignPanel);
            DesignContent.Controls.Add(W3CssDesignPanel);
            Controls.Add(DesignContent);
            Controls.Add(ComboFormType);
            Name = "DesignPanel";
            Size = new System.Drawing.Size(600, 500);
            ResumeLayout(false);

            ComboFormType.SelectedIndexChanged += ComboFormType_SelectedIndexChanged;
            InitializeBindings();
            ComboFormType_SelectedIndexChanged(null, null);
        }

        public override void InitializeBindings()
        {
            ComboFormType.DataBindings.Add("SelectedIndex", ProjectLogic.Instance.Model, "ComboFormType", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Shows only the design panel of the chosen form type; a loaded project sets the choice
        /// through the binding.
        /// </summary>
        private void ComboFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClassicDesignPanel.Visible = ComboFormType.SelectedIndex == 0;
            W3CssDesignPanel.Visible = ComboFormType.SelectedIndex == 2;
        }
    }
}
