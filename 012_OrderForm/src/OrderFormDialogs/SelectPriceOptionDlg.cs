/*
 * Shows a modal editor for one SelectPriceOption. The list view mirrors Option.Items: each button
 * handler changes Items first and then calls UpdateItems, which rebuilds every row and reselects a
 * position. Selecting a row copies that choice into the name and price boxes. Add and Edit read
 * those boxes and pass them through ValidateCurrentInput before touching Items, while OK only
 * stores the label and the Checkbox/Radio type.
 */
using System;
using System.Windows.Forms;
using CalroTro;
using OrderFormLogic;
using OrderFormLogic.Model.Options;
using OrderForm.Properties;

namespace OrderForm.OrderFormDialogs
{
    /// <summary>
    /// Edits a select option whose choices each carry a price: its label, whether it shows as
    /// checkboxes or radio buttons, and the list of choices.
    /// </summary>
    public class SelectPriceOptionDlg : Form
    {
        private Label labelLabel;
        private TextBox edtLabel;
        private Label labelType;
        private ComboBox cboType;
        private Label labelName;
        private TextBox edtName;
        private Label labelPrice;
        private TextBox edtPrice;
        private Button buttonAdd;
        private Button buttonEdit;
        private Button buttonDelete;
        private Button buttonUp;
        private Button buttonDown;
        private ListView listViewItems;
        private ColumnHeader colName;
        private ColumnHeader colPrice;
        private Button buttonOK;
        private Button buttonCancel;

        /// <summary>
        /// Add, edit, delete and moves change Option.Items at once; the label and type are
        /// written on OK.
        /// </summary>
        public SelectPriceOption Option { get; set; } = new SelectPriceOption();

        public SelectPriceOptionDlg()
        {
            InitializeComponent();
        }

        private void SelectPriceOptionDlg_Load(object sender, EventArgs e)
        {
            edtLabel.Text = Option.NameLabel;
            // Index 0 is Checkbox and 1 is Radio, in the order of the cboType items.
            cboType.SelectedIndex = Option.IsRadio ? 1 : 0;
            // Passing -1 starts with no row selected, so the name and price boxes stay empty.
            UpdateItems(-1);
        }

        /// <summary>
        /// Rebuilds the rows in the order of Option.Items and selects the row at index (-1: none).
        /// </summary>
        private void UpdateItems(int index)
        {
            listViewItems.Items.Clear();
            foreach (SelectPriceItem item in Option.Items)
            {
                ListViewItem row = new ListViewItem(item.Name);
                // The list shows the price through NumberFormatter, while selecting a row fills
                // the box with Price.ToString(), so the two may look different.
                row.SubItems.Add(NumberFormatter.FormatPrice(item.Price));
                listViewItems.Items.Add(row);
            }
            if (index != -1)
            {
                // Selecting a row here raises SelectedIndexChanged, which refills the name and
                // price boxes with that choice.
                listViewItems.Items[index].Selected = true;
            }
        }

        private int SelectedIndex
        {
            // MultiSelect is off, so at most one index is selected; -1 stands for no selection,
            // and Edit, Delete, Up and Down check for it.
            get { return listViewItems.SelectedIndices.Count == 0 ? -1 : listViewItems.SelectedIndices[0]; }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (ValidateCurrentInput())
            {
                // Convert.ToDecimal parses with the current culture and runs only after the text
                // has passed ValidateCurrentInput; the boxes are then cleared and the name box
                // focused, ready for the next choice.
                Option.Items.Add(new SelectPriceItem(edtName.Text, Convert.ToDecimal(edtPrice.Text)));
                edtName.Text = "";
                edtPrice.Text = "";
                edtName.Focus();
                UpdateItems(-1);
            }
        }

        /// <summary>
        /// Writes the name and price boxes into the selected choice.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            int index = SelectedIndex;
            // The selection is tested first, so no validation message box appears when no row is
            // selected.
            if (index == -1 || !ValidateCurrentInput())
            {
                return;
            }
            Option.Items[index].Name = edtName.Text;
            Option.Items[index].Price = Convert.ToDecimal(edtPrice.Text);
            // Passing index keeps the edited row selected after the rebuild.
            UpdateItems(index);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int index = SelectedIndex;
            if (index == -1)
            {
                return;
            }
            Option.Items.RemoveAt(index);
            // After removal no row is selected, because the old index may now point at the next
            // choice or past the end.
            UpdateItems(-1);
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            int index = SelectedIndex;
            // The test index < 1 covers both no selection (-1) and the first row (0), which cannot
            // move up; for example, index 2 moves to 1 and stays selected there.
            if (index < 1)
            {
                return;
            }
            Option.Items.Move(index, index - 1);
            UpdateItems(index - 1);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            int index = SelectedIndex;
            // With 3 choices, index 2 is the last and returns here; index 1 moves to 2 and the
            // selection follows it.
            if (index == -1 || index == Option.Items.Count - 1)
            {
                return;
            }
            Option.Items.Move(index, index + 1);
            UpdateItems(index + 1);
        }

        /// <summary>
        /// A selected choice is shown in the name and price boxes, for Edit.
        /// </summary>
        private void listViewItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = SelectedIndex;
            // A change to no selection leaves the boxes as they were.
            if (index != -1)
            {
                edtName.Text = Option.Items[index].Name;
                edtPrice.Text = Option.Items[index].Price.ToString();
            }
        }

        private void edtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the price box adds the choice, like clicking Add.
            if (e.KeyCode == Keys.Enter)
            {
                // The handler ignores its arguments, so null is passed; the form has no
                // AcceptButton, so Enter here adds a choice rather than closing the dialog.
                buttonAdd_Click(null, null);
            }
        }

        private bool ValidateCurrentInput()
        {
            if (edtName.Text == "")
            {
                MessageBox.Show(Resources.ArticleDlg_PleaseEnterAName, CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                edtName.Focus();
                return false;
            }
            // The same text is parsed later by Convert.ToDecimal in Add and Edit, which rely on
            // this check to accept only text that parses.
            if (!new NumberValidator().IsValidNumber(edtPrice.Text))
            {
                MessageBox.Show(Resources.EditPriceDialog_PleaseEnterValidPrice, CommonRes.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                edtPrice.Focus();
                return false;
            }
            return true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Nothing is checked here; Cancel only closes through its DialogResult, so changes
            // already made to Option.Items remain in that object.
            Option.NameLabel = edtLabel.Text;
            Option.IsRadio = cboType.SelectedIndex == 1;
            DialogResult = DialogResult.OK;
        }

        private static Button NewButton(string name, string text, int x, int y, EventHandler click)
        {
            Button b = new Button();
            b.Location = new System.Drawing.Point(x, y);
            b.Name = name;
            b.Size = new System.Drawing.Size(75, 23);
            b.Text = text;
            // Adding a null handler does nothing, so Cancel is created this way with no Click
            // handler and closes through its DialogResult.
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            this.labelLabel = new Label();
            this.edtLabel = new TextBox();
            this.labelType = new Label();
            this.cboType = new ComboBox();
            this.labelName = new Label();
            this.edtName = new TextBox();
            this.labelPrice = new Label();
            this.edtPrice = new TextBox();
            this.listViewItems = new ListView();
            this.colName = new ColumnHeader();
            this.colPrice = new ColumnHeader();
            this.buttonAdd = NewButton("buttonAdd", "Add", 340, 124, this.buttonAdd_Click);
            this.buttonEdit = NewButton("buttonEdit", "Edit", 340, 153, this.buttonEdit_Click);
            this.buttonDelete = NewButton("buttonDelete", "Delete", 340, 182, this.buttonDelete_Click);
            this.buttonUp = NewButton("buttonUp", "Up", 340, 221, this.buttonUp_Click);
            this.buttonDown = NewButton("buttonDown", "Down", 340, 250, this.buttonDown_Click);
            this.buttonOK = NewButton("buttonOK", "OK", 259, 370, this.buttonOK_Click);
            this.buttonCancel = NewButton("buttonCancel", "Cancel", 340, 370, null);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.SuspendLayout();
            this.labelLabel.AutoSize = true;
            this.labelLabel.Location = new System.Drawing.Point(12, 15);
            this.labelLabel.Text = "Label";
            this.edtLabel.Location = new System.Drawing.Point(80, 12);
            this.edtLabel.Name = "edtLabel";
            this.edtLabel.Size = new System.Drawing.Size(335, 20);
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(12, 43);
            this.labelType.Text = "Type";
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.Items.AddRange(new object[] { "Checkbox", "Radio" });
            this.cboType.Location = new System.Drawing.Point(80, 40);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(150, 21);
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 76);
            this.labelName.Text = "Name";
            this.edtName.Location = new System.Drawing.Point(12, 94);
            this.edtName.Name = "edtName";
            this.edtName.Size = new System.Drawing.Size(215, 20);
            this.labelPrice.AutoSize = true;
            this.labelPrice.Location = new System.Drawing.Point(233, 76);
            this.labelPrice.Text = "Price";
            this.edtPrice.Location = new System.Drawing.Point(233, 94);
            this.edtPrice.Name = "edtPrice";
            this.edtPrice.Size = new System.Drawing.Size(100, 20);
            this.edtPrice.KeyDown += new KeyEventHandler(this.edtPrice_KeyDown);
            this.colName.Text = "Name";
            this.colName.Width = 210;
            this.colPrice.Text = "Price";
            this.colPrice.Width = 90;
            this.listViewItems.Columns.AddRange(new ColumnHeader[] { this.colName, this.colPrice });
            this.listViewItems.FullRowSelect = true;
            this.listViewItems.HideSelection = false;
            this.listViewItems.Location = new System.Drawing.Point(12, 124);
            this.listViewItems.MultiSelect = false;
            this.listViewItems.Name = "listViewItems";
            this.listViewItems.Size = new System.Drawing.Size(321, 235);
            this.listViewItems.View = View.Details;
            this.listViewItems.SelectedIndexChanged += new EventHandler(this.listViewItems_SelectedIndexChanged);
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(427, 405);
            this.Controls.AddRange(new Control[] { this.labelLabel, this.edtLabel, this.labelType, this.cboType, this.labelName, this.edtName,
                this.labelPrice, this.edtPrice, this.listViewItems, this.buttonAdd, this.buttonEdit, this.buttonDelete, this.buttonUp,
                this.buttonDown, this.buttonOK, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPriceOptionDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select field with price";
            this.Load += new EventHandler(this.SelectPriceOptionDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
