using LanleBex.Web.Base64Image;
namespace OrderForm.OrderFormDialogs
{
    partial class ArticleDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticleDlg));
            LanleBex.Web.Base64Image.UIBase64Img uiBase64Img1 = new LanleBex.Web.Base64Image.UIBase64Img();
            this.contextMenuOption = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.inputFieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFieldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFieldWithPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageCommon = new System.Windows.Forms.TabPage();
            this.groupBoxEditItem = new System.Windows.Forms.GroupBox();
            this.chkMaxItems = new System.Windows.Forms.CheckBox();
            this.labelMaxNumber = new System.Windows.Forms.Label();
            this.maxAmount = new System.Windows.Forms.NumericUpDown();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.labelDescOptions = new System.Windows.Forms.Label();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.listViewOptions = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.labelHintHtml = new System.Windows.Forms.Label();
            this.labelLinkLabel = new System.Windows.Forms.Label();
            this.edtLinkLabel = new System.Windows.Forms.TextBox();
            this.labelLink = new System.Windows.Forms.Label();
            this.edtLink = new System.Windows.Forms.TextBox();
            this.labelDesc = new System.Windows.Forms.Label();
            this.edtBeschreibung = new System.Windows.Forms.TextBox();
            this.labelVAT = new System.Windows.Forms.Label();
            this.cboMwst = new System.Windows.Forms.ComboBox();
            this.labelPrice = new System.Windows.Forms.Label();
            this.edtPreis = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.edtName = new System.Windows.Forms.TextBox();
            this.labelItemNo = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.edtArtikelNummer = new System.Windows.Forms.TextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.tabPageImage = new System.Windows.Forms.TabPage();
            this.base64ImgControl = new LanleBex.Web.Base64Image.Base64ImgControl();
            this.contextMenuOption.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageCommon.SuspendLayout();
            this.groupBoxEditItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxAmount)).BeginInit();
            this.groupBoxOptions.SuspendLayout();
            this.tabPageImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuOption
            // 
            resources.ApplyResources(this.contextMenuOption, "contextMenuOption");
            this.contextMenuOption.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inputFieldToolStripMenuItem,
            this.selectFieldToolStripMenuItem,
            this.selectFieldWithPriceToolStripMenuItem});
            this.contextMenuOption.Name = "contextMenuOption";
            // 
            // inputFieldToolStripMenuItem
            // 
            resources.ApplyResources(this.inputFieldToolStripMenuItem, "inputFieldToolStripMenuItem");
            this.inputFieldToolStripMenuItem.Name = "inputFieldToolStripMenuItem";
            this.inputFieldToolStripMenuItem.Click += new System.EventHandler(this.inputFieldToolStripMenuItem_Click);
            // 
            // selectFieldToolStripMenuItem
            // 
            resources.ApplyResources(this.selectFieldToolStripMenuItem, "selectFieldToolStripMenuItem");
            this.selectFieldToolStripMenuItem.Name = "selectFieldToolStripMenuItem";
            this.selectFieldToolStripMenuItem.Click += new System.EventHandler(this.selectFieldToolStripMenuItem_Click);
            // 
            // selectFieldWithPriceToolStripMenuItem
            // 
            resources.ApplyResources(this.selectFieldWithPriceToolStripMenuItem, "selectFieldWithPriceToolStripMenuItem");
            this.selectFieldWithPriceToolStripMenuItem.Name = "selectFieldWithPriceToolStripMenuItem";
            this.selectFieldWithPriceToolStripMenuItem.Click += new System.EventHandler(this.selectFieldWithPriceToolStripMenuItem_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPageCommon);
            this.tabControl.Controls.Add(this.tabPageImage);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageCommon
            // 
            resources.ApplyResources(this.tabPageCommon, "tabPageCommon");
            this.tabPageCommon.Controls.Add(this.groupBoxEditItem);
            this.tabPageCommon.Name = "tabPageCommon";
            this.tabPageCommon.UseVisualStyleBackColor = true;
            // 
            // groupBoxEditItem
            // 
            resources.ApplyResources(this.groupBoxEditItem, "groupBoxEditItem");
            this.groupBoxEditItem.Controls.Add(this.chkMaxItems);
            this.groupBoxEditItem.Controls.Add(this.labelMaxNumber);
            this.groupBoxEditItem.Controls.Add(this.maxAmount);
            this.groupBoxEditItem.Controls.Add(this.groupBoxOptions);
            this.groupBoxEditItem.Controls.Add(this.label1);
            this.groupBoxEditItem.Controls.Add(this.labelHintHtml);
            this.groupBoxEditItem.Controls.Add(this.labelLinkLabel);
            this.groupBoxEditItem.Controls.Add(this.edtLinkLabel);
            this.groupBoxEditItem.Controls.Add(this.labelLink);
            this.groupBoxEditItem.Controls.Add(this.edtLink);
            this.groupBoxEditItem.Controls.Add(this.labelDesc);
            this.groupBoxEditItem.Controls.Add(this.edtBeschreibung);
            this.groupBoxEditItem.Controls.Add(this.labelVAT);
            this.groupBoxEditItem.Controls.Add(this.cboMwst);
            this.groupBoxEditItem.Controls.Add(this.labelPrice);
            this.groupBoxEditItem.Controls.Add(this.edtPreis);
            this.groupBoxEditItem.Controls.Add(this.labelName);
            this.groupBoxEditItem.Controls.Add(this.edtName);
            this.groupBoxEditItem.Controls.Add(this.labelItemNo);
            this.groupBoxEditItem.Controls.Add(this.cboType);
            this.groupBoxEditItem.Controls.Add(this.edtArtikelNummer);
            this.groupBoxEditItem.Controls.Add(this.labelType);
            this.groupBoxEditItem.Name = "groupBoxEditItem";
            this.groupBoxEditItem.TabStop = false;
            // 
            // chkMaxItems
            // 
            resources.ApplyResources(this.chkMaxItems, "chkMaxItems");
            this.chkMaxItems.Name = "chkMaxItems";
            this.chkMaxItems.UseVisualStyleBackColor = true;
            this.chkMaxItems.CheckedChanged += new System.EventHandler(this.chkMaxItems_CheckedChanged);
            // 
            // labelMaxNumber
            // 
            resources.ApplyResources(this.labelMaxNumber, "labelMaxNumber");
            this.labelMaxNumber.Name = "labelMaxNumber";
            // 
            // maxAmount
            // 
            resources.ApplyResources(this.maxAmount, "maxAmount");
            this.maxAmount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.maxAmount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxAmount.Name = "maxAmount";
            this.maxAmount.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // groupBoxOptions
            // 
            resources.ApplyResources(this.groupBoxOptions, "groupBoxOptions");
            this.groupBoxOptions.Controls.Add(this.labelDescOptions);
            this.groupBoxOptions.Controls.Add(this.buttonDel);
            this.groupBoxOptions.Controls.Add(this.buttonEdit);
            this.groupBoxOptions.Controls.Add(this.buttonNew);
            this.groupBoxOptions.Controls.Add(this.listViewOptions);
            this.groupBoxOptions.Name = "groupBoxOptions";
            this.groupBoxOptions.TabStop = false;
            // 
            // labelDescOptions
            // 
            resources.ApplyResources(this.labelDescOptions, "labelDescOptions");
            this.labelDescOptions.Name = "labelDescOptions";
            // 
            // buttonDel
            // 
            resources.ApplyResources(this.buttonDel, "buttonDel");
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonNew
            // 
            resources.ApplyResources(this.buttonNew, "buttonNew");
            this.buttonNew.ContextMenuStrip = this.contextMenuOption;
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.UseVisualStyleBackColor = true;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            this.buttonNew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonNew_MouseDown);
            // 
            // listViewOptions
            // 
            resources.ApplyResources(this.listViewOptions, "listViewOptions");
            this.listViewOptions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colType});
            this.listViewOptions.FullRowSelect = true;
            this.listViewOptions.GridLines = true;
            this.listViewOptions.MultiSelect = false;
            this.listViewOptions.Name = "listViewOptions";
            this.listViewOptions.UseCompatibleStateImageBehavior = false;
            this.listViewOptions.View = System.Windows.Forms.View.Details;
            this.listViewOptions.SelectedIndexChanged += new System.EventHandler(this.listViewOptions_SelectedIndexChanged);
            this.listViewOptions.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewOptions_MouseDoubleClick);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            // 
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labelHintHtml
            // 
            resources.ApplyResources(this.labelHintHtml, "labelHintHtml");
            this.labelHintHtml.Name = "labelHintHtml";
            // 
            // labelLinkLabel
            // 
            resources.ApplyResources(this.labelLinkLabel, "labelLinkLabel");
            this.labelLinkLabel.Name = "labelLinkLabel";
            // 
            // edtLinkLabel
            // 
            resources.ApplyResources(this.edtLinkLabel, "edtLinkLabel");
            this.edtLinkLabel.Name = "edtLinkLabel";
            // 
            // labelLink
            // 
            resources.ApplyResources(this.labelLink, "labelLink");
            this.labelLink.Name = "labelLink";
            // 
            // edtLink
            // 
            resources.ApplyResources(this.edtLink, "edtLink");
            this.edtLink.Name = "edtLink";
            // 
            // labelDesc
            // 
            resources.ApplyResources(this.labelDesc, "labelDesc");
            this.labelDesc.Name = "labelDesc";
            this.labelDesc.Click += new System.EventHandler(this.labelDesc_Click);
            // 
            // edtBeschreibung
            // 
            resources.ApplyResources(this.edtBeschreibung, "edtBeschreibung");
            this.edtBeschreibung.Name = "edtBeschreibung";
            // 
            // labelVAT
            // 
            resources.ApplyResources(this.labelVAT, "labelVAT");
            this.labelVAT.Name = "labelVAT";
            // 
            // cboMwst
            // 
            resources.ApplyResources(this.cboMwst, "cboMwst");
            this.cboMwst.FormattingEnabled = true;
            this.cboMwst.Items.AddRange(new object[] {
            resources.GetString("cboMwst.Items"),
            resources.GetString("cboMwst.Items1"),
            resources.GetString("cboMwst.Items2")});
            this.cboMwst.Name = "cboMwst";
            // 
            // labelPrice
            // 
            resources.ApplyResources(this.labelPrice, "labelPrice");
            this.labelPrice.Name = "labelPrice";
            // 
            // edtPreis
            // 
            resources.ApplyResources(this.edtPreis, "edtPreis");
            this.edtPreis.Name = "edtPreis";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // edtName
            // 
            resources.ApplyResources(this.edtName, "edtName");
            this.edtName.Name = "edtName";
            // 
            // labelItemNo
            // 
            resources.ApplyResources(this.labelItemNo, "labelItemNo");
            this.labelItemNo.Name = "labelItemNo";
            // 
            // cboType
            // 
            resources.ApplyResources(this.cboType, "cboType");
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Items.AddRange(new object[] {
            resources.GetString("cboType.Items"),
            resources.GetString("cboType.Items1"),
            resources.GetString("cboType.Items2")});
            this.cboType.Name = "cboType";
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // edtArtikelNummer
            // 
            resources.ApplyResources(this.edtArtikelNummer, "edtArtikelNummer");
            this.edtArtikelNummer.Name = "edtArtikelNummer";
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // tabPageImage
            // 
            resources.ApplyResources(this.tabPageImage, "tabPageImage");
            this.tabPageImage.Controls.Add(this.base64ImgControl);
            this.tabPageImage.Name = "tabPageImage";
            this.tabPageImage.UseVisualStyleBackColor = true;
            // 
            // base64ImgControl
            // 
            resources.ApplyResources(this.base64ImgControl, "base64ImgControl");
            this.base64ImgControl.AllowDrop = true;
            this.base64ImgControl.Base64 = "";
            uiBase64Img1.Base64 = "";
            uiBase64Img1.Bitmap = null;
            this.base64ImgControl.Base64Image = uiBase64Img1;
            this.base64ImgControl.Bitmap = null;
            this.base64ImgControl.Name = "base64ImgControl";
            // 
            // ArticleDlg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArticleDlg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ArticleDlg_FormClosing);
            this.Load += new System.EventHandler(this.ArticleDlg_Load);
            this.contextMenuOption.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageCommon.ResumeLayout(false);
            this.groupBoxEditItem.ResumeLayout(false);
            this.groupBoxEditItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxAmount)).EndInit();
            this.groupBoxOptions.ResumeLayout(false);
            this.groupBoxOptions.PerformLayout();
            this.tabPageImage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ContextMenuStrip contextMenuOption;
        private System.Windows.Forms.ToolStripMenuItem inputFieldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectFieldToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectFieldWithPriceToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageCommon;
        private System.Windows.Forms.GroupBox groupBoxEditItem;
        private System.Windows.Forms.GroupBox groupBoxOptions;
        private System.Windows.Forms.Label labelDescOptions;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.ListView listViewOptions;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelHintHtml;
        private System.Windows.Forms.Label labelLinkLabel;
        private System.Windows.Forms.TextBox edtLinkLabel;
        private System.Windows.Forms.Label labelLink;
        private System.Windows.Forms.TextBox edtLink;
        private System.Windows.Forms.Label labelDesc;
        private System.Windows.Forms.TextBox edtBeschreibung;
        private System.Windows.Forms.Label labelVAT;
        private System.Windows.Forms.ComboBox cboMwst;
        private System.Windows.Forms.Label labelPrice;
        private System.Windows.Forms.TextBox edtPreis;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox edtName;
        private System.Windows.Forms.Label labelItemNo;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.TextBox edtArtikelNummer;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.TabPage tabPageImage;
        private Base64ImgControl base64ImgControl;
        private System.Windows.Forms.Label labelMaxNumber;
        private System.Windows.Forms.NumericUpDown maxAmount;
        private System.Windows.Forms.CheckBox chkMaxItems;
    }
}
