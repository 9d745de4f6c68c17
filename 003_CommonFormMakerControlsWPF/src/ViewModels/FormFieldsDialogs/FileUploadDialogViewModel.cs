/*
 * Edits a file-upload field: its size, multiple flag, error text, and the list of allowed
 * extensions shown as editable ExtensionItem rows. The Image, Video and Audio setters add or
 * remove their whole extension group in Items as they are set. ModelToForm and FormToModel copy
 * between Items and the model's UploadFileExtensions strings. FormToModel drops blank rows before
 * copying, so only non-blank extensions reach the model.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using FormMakerLogic;
using FormMakerLogic.Model;

namespace CommonFormMakerControlsWPF.ViewModels.FormFieldsDialogs {
    public class FileUploadDialogViewModel : AFormFieldDialogViewModel {
        public int FormType { get; }

        public FileUploadData FileUploadField => (FileUploadData) FormField;

        private string _groesse;
        private bool _multiple;
        private string _errorMessageFile = string.Empty;

        private bool _image;
        private bool _video;
        private bool _audio;

        public ObservableCollection<ExtensionItem> Items { get; set; } = new ObservableCollection<ExtensionItem>();

        public FileUploadDialogViewModel() {
            // Read once at construction from the shared project model; later changes to
            // ComboFormType are not picked up.
            FormType = ProjectLogic.Instance.Model.ComboFormType;
        }

        public override void ModelToForm() {
            base.ModelToForm();

            Groesse = FileUploadField.Groesse;
            Multiple = FileUploadField.Multiple;
            ErrorMessageFile = FileUploadField.ErrorMessageFileExtentions;
            // These setters add or remove extension groups, so they run before Items.Clear below.
            // The clear discards whatever they added, and Items ends up exactly the model's stored
            // list.
            Audio = FileUploadField.AllowAudioFiles;
            Image = FileUploadField.AllowImageFiles;
            Video = FileUploadField.AllowVideoFiles;

            Items.Clear();
            foreach(var item in FileUploadField.UploadFileExtensions) {
                Items.Add(new ExtensionItem { Extension = item });
            }
        }

        public override void FormToModel() {
            base.FormToModel();

            FileUploadField.Groesse = Groesse;
            FileUploadField.AllowAudioFiles = Audio;
            FileUploadField.AllowImageFiles = Image;
            FileUploadField.AllowVideoFiles = Video;
            FileUploadField.Multiple = Multiple;
            FileUploadField.ErrorMessageFileExtentions = ErrorMessageFile;

            // Prunes Items itself, not a copy, so the dialog's list also loses its blank rows.
            RemoveEmptyItems();
            FileUploadField.UploadFileExtensions.Clear();
            foreach(ExtensionItem item in Items) {
                FileUploadField.UploadFileExtensions.Add(item.Extension);
            }
        }

        private void RemoveEmptyItems() {
            // Walks backwards so RemoveAt does not shift rows not yet checked. For example,
            // ["jpg", " ", "png"] loses index 1 and keeps the other two.
            for(var i = Items.Count - 1; i >= 0; i--) {
                if(string.IsNullOrWhiteSpace(Items[i].Extension.Trim())) {
                    Items.RemoveAt(i);
                }
            }
        }

        public string Groesse {
            get => _groesse;
            set => Set(() => Groesse, ref _groesse, value);
        }

        public bool Multiple {
            get => _multiple;
            set => Set(() => Multiple, ref _multiple, value);
        }

        public bool Image {
            get => _image;
            set {
                Set(() => Image, ref _image, value);
                // Runs on every assignment, whether or not the value changed, and reads the group
                // list from FileUploadField, so FormField must already be set.
                UpdateListWithItems(value, FileUploadField.ImageFileExtentions);
            }
        }

        private void UpdateListWithItems(bool isChecked, List<string> extensions) {
            if(isChecked) {
                foreach(string value in extensions) {
                    Items.Add(new ExtensionItem { Extension = value });
                }
            } else {
                // Unchecking removes every row equal to a group extension, including matching rows
                // the user typed.
                RemoveItemsFromItems(extensions);
            }

            RemoveEmptyItems();
        }

        private void RemoveItemsFromItems(List<string> fileExtenstionList) {
            foreach(string value in fileExtenstionList) {
                for(var i = Items.Count - 1; i >= 0; i--) {
                    // Exact, case-sensitive string equality; each matching row is removed,
                    // duplicates included.
                    if(Items[i].Extension == value) {
                        Items.RemoveAt(i);
                    }
                }
            }
        }

        public bool Video {
            get => _video;
            set {
                Set(() => Video, ref _video, value);
                UpdateListWithItems(value, FileUploadField.VideoFileExtentions);
            }
        }

        public bool Audio {
            get => _audio;
            set {
                Set(() => Audio, ref _audio, value);
                UpdateListWithItems(value, FileUploadField.AudioFileExtentions);
            }
        }

        public string ErrorMessageFile {
            get => _errorMessageFile;
            set => Set(() => ErrorMessageFile, ref _errorMessageFile, value);
        }
    }

    public class ExtensionItem {
        public string Extension { get; set; } = string.Empty;
    }
}
