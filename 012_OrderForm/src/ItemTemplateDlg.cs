/*
 * Lists the saved order-form templates in the base dialog and deletes them by list position.
 * UpdateTemplates reloads the templates from ItemTemplateLogic, clears the list, and adds a row
 * for each item field or text block in load order, shortened to 40 characters. DeleteEntry passes
 * the selected row's index straight to ItemTemplateLogic.DeleteField, so it depends on that
 * ordering.
 */
using OrderFormLogic;
using OrderFormLogic.Model;
using CommonFormMakerControls;
using FormMakerLogic.Extensions;

namespace OrderForm
{
    public class ItemTemplateDlg : FormFieldTemplateDlg
    {
        private System.ComponentModel.IContainer components;

        public ItemTemplateDlg()
            : base()
        {
            InitializeComponent();
        }

        public override void UpdateTemplates()
        {
            var templates = ItemTemplateLogic.Load();

            // Clearing first keeps a repeated refresh from adding the same rows twice.
            listTemplates.Items.Clear();

            foreach (var template in templates)
            {
                if (template is ItemField)
                {
                    var item = (template as ItemField).Name.WithMaxLength(40);
                    listTemplates.Items.Add(item);
                }

                if (template is TextField)
                {
                    string heading = "";
                    var textField = template as TextField;
                    // When the heading is empty, the row shows the block's text instead.
                    if (textField.Heading != "")
                    {
                        heading = textField.Heading.WithMaxLength(40);
                    }
                    else
                    {
                        heading = textField.Text.WithMaxLength(40);
                    }
                    // A text block whose heading and text are both empty adds an empty row, so rows keep template indexes.
                    listTemplates.Items.Add(heading);
                }
            }
        }

        public override void DeleteEntry(int selectedIndex)
        {
            // The list itself isn't changed here; only UpdateTemplates rebuilds it.
            ItemTemplateLogic.DeleteField(selectedIndex);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemTemplateDlg));
            this.SuspendLayout();
            // 
            // listTemplates
            // 
            resources.ApplyResources(this.listTemplates, "listTemplates");
            // 
            // ItemTemplateDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ItemTemplateDlg";
            this.ResumeLayout(false);
        }
    }
}
