/*
 * Lets the user edit the file extensions allowed for an upload, starting from a FileUploadData.
 * The extensions sit in a BindingList of StringValue bound to a one-column grid, and the list ends
 * in a blank entry that serves as the row for typing a new extension. The image, video and audio
 * boxes append or strip the model's preset lists. Grid edits and the context menu rebuild the list
 * so the blank entry stays last. Nothing is written back to the model; results are read through
 * the read-only properties.
 */
using FormMakerLogic;
using FormMakerLogic.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CommonFormMakerControls.Dialogs
{
    public partial class AllowedFileExtentions : Form
    {
        #region Private Fields

        private FileUploadData _fileUploadData;
        // Use this BindingList to bind the DataGridView
        private BindingList<StringValue> _bindingList;

        #endregion Private Fields

        #region Public Properties

        public List<string> ListOfExtentions
        {
            get
            {
                // Skips nulls, so the blank row is left out, and drops duplicates, such as a
                // preset the user also typed.
                return StringValue.getStringList(_bindingList);
            }
        }

        public bool ImagesSelected
        {
            get
            {
                return chkAllowedImages.Checked;
            }
        }

        public bool AudioSelected
        {
            get
            {
                return chkAllowedAudios.Checked;
            }
        }

        public bool VideoSelected
        {
            get
            {
                return chkAllowedVideos.Checked;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return textErrorAllowedFiles.Text;
            }
        }

        #endregion Public Properties

        #region Public Constructors

        public AllowedFileExtentions(FormMakerLogic.Model.FileUploadData fileUploadData)
        {
            InitializeComponent();
            // Only the designer's column shows, bound to Value below.
            dataGridExtentions.AutoGenerateColumns = false;

            _fileUploadData = fileUploadData;
            // UploadFileExtensions must not be null: getStringValueList would then return null,
            // and the BindingList constructor throws on a null list. StringValue has no
            // parameterless constructor, so the BindingList does not allow new items by default;
            // the blank entry added next gives the grid a row to type into.
            _bindingList = new BindingList<StringValue>(StringValue.getStringValueList(_fileUploadData.UploadFileExtensions));
            _bindingList.Add(new StringValue(null));
            dataGridExtentions.DataSource = _bindingList;
            dataGridExtentions.Columns[0].DataPropertyName = "Value";

            ModelToForm();
        }

        #endregion Public Constructors

        #region Private Methods

        private void ModelToForm()
        {
            // Handlers are detached while loading, so a box set to checked does not append its
            // presets again to a list that already holds the saved extensions.
            chkAllowedAudios.CheckedChanged -= new System.EventHandler(this.chkAllowedAudios_CheckedChanged);
            chkAllowedImages.CheckedChanged -= new System.EventHandler(this.chkAllowedImages_CheckedChanged);
            chkAllowedVideos.CheckedChanged -= new System.EventHandler(this.chkAllowedVideos_CheckedChanged);
            chkAllowedAudios.Checked = _fileUploadData.AllowAudioFiles;
            chkAllowedImages.Checked = _fileUploadData.AllowImageFiles;
            chkAllowedVideos.Checked = _fileUploadData.AllowVideoFiles;
            if (String.IsNullOrEmpty(_fileUploadData.ErrorMessageFileExtentions))
            {
                // With no saved message, the resource text followed by the literal token *EXT* is
                // used.
                textErrorAllowedFiles.Text = LogicResources.IncorrectFileExtention + " *EXT*";
            }
            else
            {
                textErrorAllowedFiles.Text = _fileUploadData.ErrorMessageFileExtentions;
            }
            chkAllowedAudios.CheckedChanged += new System.EventHandler(this.chkAllowedAudios_CheckedChanged);
            chkAllowedImages.CheckedChanged += new System.EventHandler(this.chkAllowedImages_CheckedChanged);
            chkAllowedVideos.CheckedChanged += new System.EventHandler(this.chkAllowedVideos_CheckedChanged);
        }

        /// <summary>
        /// Rebuilds the list without each entry exactly equal to one in aList, hand-typed ones
        /// included. Example: [.jpg, .png, blank] minus [.png] gives [.jpg, blank].
        /// </summary>
        private void removeItemsFromBindingList(List<string> aList)
        {
            if (_bindingList != null)
            {
                List<StringValue> tmpList = _bindingList.ToList();
                foreach (string itm in aList)
                {
                    tmpList.RemoveAll(x => x.Value == itm);
                }
                _bindingList.Clear();
                foreach (StringValue s in tmpList)
                {
                    _bindingList.Add(s);
                }
            }
        }

        /// <summary>
        /// Drops empty and null entries, then appends one blank entry, so the list ends in a single
        /// blank row. Example: [.pdf, blank, .jpg] gives [.pdf, .jpg, blank].
        /// </summary>
        private void removeEmptyItemsFromBindingList()
        {
            if (_bindingList != null)
            {
                List<StringValue> tmpList = _bindingList.ToList();

                tmpList.RemoveAll(x => x.Value == "");
                tmpList.RemoveAll(x => x.Value == null);

                _bindingList.Clear();
                foreach (StringValue s in tmpList)
                {
                    _bindingList.Add(s);
                }
                _bindingList.Add(new StringValue(null));
            }
        }

        /// <summary>
        /// Checking appends the presets after the blank entry, then normalizes so the blank row is
        /// last again; unchecking strips them. The video and audio handlers work the same way.
        /// </summary>
        private void chkAllowedImages_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllowedImages.Checked)
            {
                foreach (string imageExt in _fileUploadData.ImageFileExtentions)
                {
                    _bindingList.Add(new StringValue(imageExt));
                }
                removeEmptyItemsFromBindingList();
            }
            else
            {
                removeItemsFromBindingList(_fileUploadData.ImageFileExtentions);
            }
        }

        private void chkAllowedVideos_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllowedVideos.Checked)
            {
                foreach (string videoExt in _fileUploadData.VideoFileExtentions)
                {
                    _bindingList.Add(new StringValue(videoExt));
                }
                removeEmptyItemsFromBindingList();
            }
            else
            {
                removeItemsFromBindingList(_fileUploadData.VideoFileExtentions);
            }
        }

        private void chkAllowedAudios_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllowedAudios.Checked)
            {
                foreach (string audioExt in _fileUploadData.AudioFileExtentions)
                {
                    _bindingList.Add(new StringValue(audioExt));
                }
                removeEmptyItemsFromBindingList();
            }
            else
            {
                removeItemsFromBindingList(_fileUploadData.AudioFileExtentions);
            }
        }

        /// <summary>
        /// Selects the whole row so the context menu removes it; RowIndex -1 is the column header.
        /// </summary>
        private void dataGridExtentions_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dataGridExtentions.Rows[e.RowIndex].Selected = true;
            }
        }

        private void contextRemove_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridExtentions.SelectedRows)
            {
                _bindingList.RemoveAt(row.Index);
            }
            if (_bindingList.Count == 0)
            {
                // Removing every row, the blank one included, would leave nothing to type into.
                _bindingList.Add(new StringValue(null));
            }
            dataGridExtentions.ClearSelection();
            dataGridExtentions.CurrentCell = null;
        }

        /// <summary>
        /// Normalizes the list, then moves to the next row. Example: typing .pdf into blank row 2
        /// of [.jpg, .png, blank] yields [.jpg, .png, .pdf, blank], and the current cell moves to
        /// row 3, the new blank row.
        /// </summary>
        private void dataGridExtentions_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            removeEmptyItemsFromBindingList();
            if (e.RowIndex >= 0 && e.RowIndex+1 < dataGridExtentions.Rows.Count)
            {
                dataGridExtentions.CurrentCell = dataGridExtentions.Rows[e.RowIndex+1].Cells[0];
            }
        }
        #endregion Private Methods
    }
}
