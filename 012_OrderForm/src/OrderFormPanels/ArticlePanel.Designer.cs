using CommonFormMakerControls.MainFormPanels;
using OrderFormLogic;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using LanleBex;
using FormMakerLogic.Extensions;
using OrderFormLogic.Model;
using static OrderFormLogic.Model.ItemField;
using FormMakerLogic;
using CalroTro;
using OrderForm.Properties;
using OrderForm.OrderFormDialogs;

namespace OrderForm.OrderFormPanels
{
    public class ArticlePanel : BaseFormPanel
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStripComboBox cboTemplate;
        private ColumnHeader coLItemNumber;
        public ToolStrip toolStrip1;
        private ToolStripButton buttonNew;
        private ToolStripButton buttonEdit;
        private new ToolStripButton buttonDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton buttonUp;
        private ToolStripButton buttonDown;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel labelTemplate;
        private ToolStripButton buttonInsertTemplate;
        private ColumnHeader colImage;
        private ListView listViewArticles;
        private ImageList imageList;
        private ContextMenuStrip contextMenuNewField;
        private ColumnHeader colName;
        private ColumnHeader colPrice;
        private ColumnHeader colVAT;
        private ColumnHeader colArticleType;
        private ContextMenuStrip contextMenuFieldList;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem fieldAsTemplateToolStripMenuItem;
        private ToolStripMenuItem newArticleToolStripMenuItem;
        private ToolStripMenuItem newIntermediateTextToolStripMenuItem;

        private int _selectedIndex = -1;

        public ArticlePanel()
        {
            InitializeComponent();
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                OfProjectLogic.Instance.Listeners.Add(this as IModelListener);
            }

            UpdateToolbar();
            UpdateTemplates();
        }

        public override void Update(ProjectLogic.NotificationType type, object obj)
        {
            if (type == ProjectLogic.NotificationType.DealerSettings)
            {
                UpdateTemplates();
            }

            if (type == ProjectLogic.NotificationType.Model && obj == null)
            {
                UpdateFieldList();
                ProjectLogic.Instance.Update(ProjectLogic.NotificationType.Model, false);
            }
        }

        void UpdateFieldList()
        {
            listViewArticles.Items.Clear();

            foreach (AItemField field in OfProjectLogic.Instance.OFModel.ItemFields)
            {
                ListViewItem lvItem = new ListViewItem();
                string sVal = "";

                if (field is ItemField)
                {
                    lvItem.ImageIndex = 0;
                    ItemField f = (ItemField)field;
                    lvItem.SubItems.Add(f.ArtikelNummer);
                    lvItem.SubItems.Add(f.Name);
                    lvItem.SubItems.Add(NumberFormatter.FormatPriceWithCurrency(f.Preis));
                    lvItem.SubItems.Add(NumberFormatter.FormatVAT(f.Mwst));

                    switch (f.ArtikelTyp)
                    {
                        case ItemType.NONE:
                            lvItem.SubItems.Add(Resources.StandardItem);
                            break;
                        case ItemType.FIXPRICE:
                            lvItem.SubItems.Add(Resources.FixedPriceItem);
                            break;
                        case ItemType.CHECKBOX:
                            lvItem.SubItems.Add(Resources.CheckboxItem);
                            break;
                    }
                }

                if(field is TextField)
                {
                    lvItem.ImageIndex = 1;
                    string dash = "-----------";
                    lvItem.SubItems.Add(dash);
                    TextField f = (TextField)field;

                    if(f.Heading != "")
                    {
                        lvItem.SubItems.Add(f.Heading);
                    }
                    else
                    {
                        lvItem.SubItems.Add(f.Text);
                    }
                    lvItem.SubItems.Add(dash);
                    lvItem.SubItems.Add(dash);
                    lvItem.SubItems.Add(Resources.IntermediateText);

                }

                lvItem.SubItems.Add(sVal);
                listViewArticles.Items.Add(lvItem);
            }

            if (_selectedIndex != -1)
            {
                if (listViewArticles.Items.Count > 0)
                {
                    listViewArticles.Items[_selectedIndex].Selected = true;
                    listViewArticles.Select();
                }
                _selectedIndex = -1;
            }
        }

        private void UpdateTemplates()
        {
            if (UIUtils.IsInDesignMode())
            {
                return;
            }

            List<AItemField> fieldList = ItemTemplateLogic.Load();
            cboTemplate.Items.Clear();

            foreach (AItemField item in fieldList)
            {
                if (item is ItemField)
                {
                    string s = ((ItemField)item).Name;
                    cboTemplate.Items.Add(s);
                }
                if (item is TextField)
                {
                    string s ="";
                    TextField f = (TextField)item;
                    if (f.Heading != "")
                    {
                        s = f.Heading.WithMaxLength(20);
                    }
                    else
                    {
                        s = f.Text.WithMaxLength(20);
                    }
                    cboTemplate.Items.Add(s);
                }

            }
        }

        private void UpdateToolbar()
        {
            buttonEdit.Enabled = false;
            buttonDelete.Enabled = false;
            buttonUp.Enabled = false;
            buttonDown.Enabled = false;
            editToolStripMenuItem.Visible = false;
            deleteToolStripMenuItem.Visible = false;
            fieldAsTemplateToolStripMenuItem.Visible = false;

            int itemCount = listViewArticles.SelectedIndices.Count;
            if (itemCount == 1)
            {
                buttonDelete.Enabled = true;
                buttonEdit.Enabled = true;
                buttonUp.Enabled = true;
                buttonDown.Enabled = true;
                editToolStripMenuItem.Visible = true;
                deleteToolStripMenuItem.Visible = true;
                fieldAsTemplateToolStripMenuItem.Visible = true;
            }
            if (itemCount > 1)
            {
                buttonDelete.Enabled = true;
                deleteToolStripMenuItem.Visible = true;
            }
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            if (listViewArticles.SelectedItems.Count == 0)
            {
                return;
            }

            int first_selectedIndex = listViewArticles.SelectedIndices[0];
            if (first_selectedIndex == 0)
            {
                return;
            }

            int newIndex = first_selectedIndex - 1;
            _selectedIndex = newIndex;

            OfProjectLogic.Instance.OFModel.ItemFields.Swap(first_selectedIndex, newIndex);
            OfProjectLogic.Instance.Dirty = true;
            Update(ProjectLogic.NotificationType.Model, null);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            if (listViewArticles.SelectedItems.Count == 0)
            {
                return;
            }

            int first_selectedIndex = listViewArticles.SelectedIndices[0];
            if (first_selectedIndex == listViewArticles.Items.Count - 1)
            {
                return;
            }

            int newIndex = first_selectedIndex + 1;
            _selectedIndex = newIndex;
            OfProjectLogic.Instance.OFModel.ItemFields.Swap(first_selectedIndex, newIndex);
            OfProjectLogic.Instance.Dirty = true;
            Update(ProjectLogic.NotificationType.Model, null);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listViewArticles.SelectedItems.Count == 0)
            {
                return;
            }

            if (MessageBox.Show(Resources.ArticlePanel_DeleteSelectedItems, CommonRes.Confirmation,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                for (int i = listViewArticles.SelectedIndices.Count - 1; i >= 0 ; i--)
                {
                    int selID = listViewArticles.SelectedIndices[i];
                    OfProjectLogic.Instance.OFModel.ItemFields.RemoveAt(selID);
                }
                OfProjectLogic.Instance.Dirty = true;
                Update(ProjectLogic.NotificationType.Model, null);
            }
        }

        private void buttonNew_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                contextMenuNewField.Show(PointToScreen(e.Location));
            }
        }
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Point p = Cursor.Position;
            p.X = p.X - 20;
            p.Y = p.Y - 20;
            contextMenuNewField.Show(p);
        }

        private void newIntermediateTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ItemIntermediateTextDlg dlg = new ItemIntermediateTextDlg(new TextField());
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                OfProjectLogic.Instance.OFModel.ItemFields.Add(dlg.Field);
                OfProjectLogic.Instance.Dirty = true;
                Update(ProjectLogic.NotificationType.Model, null);
            }
        }

        private void newArticleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ArticleDlg dlg = new ArticleDlg(new ItemField());
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                OfProjectLogic.Instance.OFModel.ItemFields.Add(dlg.Field);
                OfProjectLogic.Instance.Dirty = true;
                Update(ProjectLogic.NotificationType.Model, null);
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (listViewArticles.SelectedItems.Count == 0)
            {
                return;
            }

            int selID = listViewArticles.SelectedIndices[0];

            AItemField field = OfProjectLogic.Instance.OFModel.ItemFields[selID];
            if (field is ItemField)
            {
                ArticleDlg dlg = new ArticleDlg(field as ItemField);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ProjectLogic.Instance.Dirty = true;
                    OfProjectLogic.Instance.OFModel.ItemFields.Replace(field, dlg.Field);
                    Update(ProjectLogic.NotificationType.Model, null);
                }
            }
            if (field is TextField)
            {
                ItemIntermediateTextDlg dlg = new ItemIntermediateTextDlg(field as TextField);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ProjectLogic.Instance.Dirty = true;
                    Update(ProjectLogic.NotificationType.Model, null);
                }
            }
        }

        private void listViewArticles_DoubleClick(object sender, EventArgs e)
        {
            if (listViewArticles.SelectedIndices.Count == 1)
            {
                buttonEdit_Click(null, null);
            }
        }

        private void listViewArticles_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateToolbar();
        }

        private void fieldAsTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listViewArticles.SelectedItems.Count == 0)
            {
                return;
            }

            int selID = listViewArticles.SelectedIndices[0];
            ItemTemplateLogic.AddField(OfProjectLogic.Instance.OFModel.ItemFields[selID]);
        }

        private void buttonInsertTemplate_Click(object sender, EventArgs e)
        {
            if (cboTemplate.SelectedIndex != -1)
            {
                AItemField field = ItemTemplateLogic.GetField(cboTemplate.SelectedIndex);
                OfProjectLogic.Instance.OFModel.ItemFields.Add(field);
                OfProjectLogic.Instance.Dirty = true;
                Update(ProjectLogic.NotificationType.Model, null);
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticlePanel));
            this.cboTemplate = new System.Windows.Forms.ToolStripComboBox();
            this.coLItemNumber = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.buttonNew = new System.Windows.Forms.ToolStripButton();
            this.buttonEdit = new System.Windows.Forms.ToolStripButton();
            this.buttonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonUp = new System.Windows.Forms.ToolStripButton();
            this.buttonDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.labelTemplate = new System.Windows.Forms.ToolStripLabel();
            this.buttonInsertTemplate = new System.Windows.Forms.ToolStripButton();
            this.colImage = new System.Windows.Forms.ColumnHeader();
            this.listViewArticles = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colPrice = new System.Windows.Forms.ColumnHeader();
            this.colVAT = new System.Windows.Forms.ColumnHeader();
            this.colArticleType = new System.Windows.Forms.ColumnHeader();
            this.contextMenuFieldList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fieldAsTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuNewField = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newArticleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newIntermediateTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.contextMenuFieldList.SuspendLayout();
            this.contextMenuNewField.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboTemplate
            // 
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.Name = "cboTemplate";
            resources.ApplyResources(this.cboTemplate, "cboTemplate");
            // 
            // coLItemNumber
            // 
            resources.ApplyResources(this.coLItemNumber, "coLItemNumber");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonNew,
            this.buttonEdit,
            this.buttonDelete,
            this.toolStripSeparator1,
            this.buttonUp,
            this.buttonDown,
            this.toolStripSeparator2,
            this.labelTemplate,
            this.cboTemplate,
            this.buttonInsertTemplate});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // buttonNew
            // 
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            this.buttonNew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonNew_MouseDown);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // buttonUp
            // 
            this.buttonUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // labelTemplate
            // 
            this.labelTemplate.Name = "labelTemplate";
            resources.ApplyResources(this.labelTemplate, "labelTemplate");
            // 
            // buttonInsertTemplate
            // 
            this.buttonInsertTemplate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.buttonInsertTemplate, "buttonInsertTemplate");
            this.buttonInsertTemplate.Name = "buttonInsertTemplate";
            this.buttonInsertTemplate.Click += new System.EventHandler(this.buttonInsertTemplate_Click);
            // 
            // colImage
            // 
            resources.ApplyResources(this.colImage, "colImage");
            // 
            // listViewArticles
            // 
            this.listViewArticles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colImage,
            this.coLItemNumber,
            this.colName,
            this.colPrice,
            this.colVAT,
            this.colArticleType});
            this.listViewArticles.ContextMenuStrip = this.contextMenuFieldList;
            resources.ApplyResources(this.listViewArticles, "listViewArticles");
            this.listViewArticles.FullRowSelect = true;
            this.listViewArticles.GridLines = true;
            this.listViewArticles.Name = "listViewArticles";
            this.listViewArticles.SmallImageList = this.imageList;
            this.listViewArticles.UseCompatibleStateImageBehavior = false;
            this.listViewArticles.View = System.Windows.Forms.View.Details;
            this.listViewArticles.SelectedIndexChanged += new System.EventHandler(this.listViewArticles_SelectedIndexChanged);
            this.listViewArticles.DoubleClick += new System.EventHandler(this.listViewArticles_DoubleClick);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            // 
            // colPrice
            // 
            resources.ApplyResources(this.colPrice, "colPrice");
            // 
            // colVAT
            // 
            resources.ApplyResources(this.colVAT, "colVAT");
            // 
            // colArticleType
            // 
            resources.ApplyResources(this.colArticleType, "colArticleType");
            // 
            // contextMenuFieldList
            // 
            this.contextMenuFieldList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.fieldAsTemplateToolStripMenuItem});
            this.contextMenuFieldList.Name = "contextMenuFieldList";
            resources.ApplyResources(this.contextMenuFieldList, "contextMenuFieldList");
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            this.editToolStripMenuItem.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            resources.ApplyResources(this.deleteToolStripMenuItem, "deleteToolStripMenuItem");
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // fieldAsTemplateToolStripMenuItem
            // 
            this.fieldAsTemplateToolStripMenuItem.Name = "fieldAsTemplateToolStripMenuItem";
            resources.ApplyResources(this.fieldAsTemplateToolStripMenuItem, "fieldAsTemplateToolStripMenuItem");
            this.fieldAsTemplateToolStripMenuItem.Click += new System.EventHandler(this.fieldAsTemplateToolStripMenuItem_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "shopping_cart2.png");
            this.imageList.Images.SetKeyName(1, "zwischentext.png");
            // 
            // contextMenuNewField
            // 
            this.contextMenuNewField.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newArticleToolStripMenuItem,
            this.newIntermediateTextToolStripMenuItem});
            this.contextMenuNewField.Name = "contextMenuNewField";
            resources.ApplyResources(this.contextMenuNewField, "contextMenuNewField");
            // 
            // newArticleToolStripMenuItem
            // 
            this.newArticleToolStripMenuItem.Name = "newArticleToolStripMenuItem";
            resources.ApplyResources(this.newArticleToolStripMenuItem, "newArticleToolStripMenuItem");
            this.newArticleToolStripMenuItem.Click += new System.EventHandler(this.newArticleToolStripMenuItem_Click);
            // 
            // newIntermediateTextToolStripMenuItem
            // 
            this.newIntermediateTextToolStripMenuItem.Name = "newIntermediateTextToolStripMenuItem";
            resources.ApplyResources(this.newIntermediateTextToolStripMenuItem, "newIntermediateTextToolStripMenuItem");
            this.newIntermediateTextToolStripMenuItem.Click += new System.EventHandler(this.newIntermediateTextToolStripMenuItem_Click);
            // 
            // ArticlePanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewArticles);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ArticlePanel";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuFieldList.ResumeLayout(false);
            this.contextMenuNewField.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
