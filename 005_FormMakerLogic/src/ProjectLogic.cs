using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;
using CalroTro;
using FormMakerLogic.Export;
using FormMakerLogic.Model;

namespace FormMakerLogic
{
    /// <summary>
    /// The open project: its model and file, New, Open, Save, templates, export to a temp file and
    /// preview, and the notifications to the views (IModelListener). One instance per program
    /// (Instance); the order form program installs its own with SetExternalInstance.
    /// </summary>
    public class ProjectLogic
    {
        /// <summary>
        /// What changed. Several names stand for one notification, because the parts of the
        /// program listen for it under different names.
        /// </summary>
        public enum NotificationType
        {
            /// <summary>The fields or values of the model changed (payload null: rebuild lists).</summary>
            ModelUpdated,
            Model = ModelUpdated,
            ModelChanged = ModelUpdated,
            EditFields = ModelUpdated,
            PropListsChanged = ModelUpdated,
            /// <summary>A project was created, opened or saved under a (new) name.</summary>
            LoadProject,
            Load = LoadProject,
            OpenFormProject = LoadProject,
            Create = LoadProject,
            TitleChanged = LoadProject,
            /// <summary>The stored field or item templates or the form-mailer links changed.</summary>
            TemplateUpdated,
            TEMPLATE = TemplateUpdated,
            AddModel = TemplateUpdated,
            UploadFinished = TemplateUpdated,
            DealerSettings = TemplateUpdated,
            DataChanged,
            Item,
            Sender
        }

        private static ProjectLogic _instance;

        public static ProjectLogic Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ProjectLogic();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Makes another ProjectLogic (a subclass with its own model) the one all parts use.
        /// </summary>
        public static void SetExternalInstance(ProjectLogic instance)
        {
            _instance = instance;
        }

        /// <summary>
        /// Extension of project files and templates.
        /// </summary>
        public static string DefaultExt { get; set; } = Consts.DEFAULT_EXT;

        public static string AppName { get; set; } = Consts.APPNAME;

        private string _fileName = "";

        protected ProjectLogic() : this(new DataModel())
        {
        }

        protected ProjectLogic(DataModel model)
        {
            Model = model;
        }

        public DataModel Model { get; protected set; }

        public List<IModelListener> Listeners { get; } = new List<IModelListener>();

        /// <summary>
        /// Unsaved changes exist.
        /// </summary>
        public bool Dirty { get; set; }

        /// <summary>
        /// The project has a file, so Save writes it in place.
        /// </summary>
        public bool Saved => _fileName != "";

        public string FileName => _fileName;

        /// <summary>
        /// The licence state, the same value as Model.IsLicensed.
        /// </summary>
        public bool IsRegisteredVersion
        {
            get => Model.IsLicensed;
            set => Model.IsLicensed = value;
        }

        public void Update(NotificationType type, object obj)
        {
            // A copy, since listeners may register or leave while being told.
            foreach (var listener in Listeners.ToArray())
            {
                listener.Update(type, obj);
            }
        }

        public virtual void New()
        {
            Model.Init();
            _fileName = "";
            Dirty = false;
            Update(NotificationType.ModelUpdated, null);
            Update(NotificationType.LoadProject, null);
        }

        /// <summary>
        /// Opens a project file; a missing file or one that is not XML throws before the open
        /// project is touched.
        /// </summary>
        public virtual void Load(string fileName)
        {
            LoadFile(fileName);
            _fileName = fileName;
            RecentlyUsedFiles.GetInstance().AddProject(fileName);
            Update(NotificationType.ModelUpdated, null);
            Update(NotificationType.LoadProject, null);
        }

        /// <summary>
        /// Starts a new project from a template in res: prefix + language + extension, e.g.
        /// "wizard\contact_" gives res/wizard/contact_en.daf. The project has no file yet.
        /// </summary>
        public virtual void LoadTemplateFile(string template)
        {
            string lang = string.IsNullOrEmpty(AppSettings.Lang) || AppSettings.Lang == Consts.LANG_UNDEF ? Consts.LANG_EN : AppSettings.Lang;
            template = template.Replace('\\', Path.DirectorySeparatorChar);
            LoadFile(Path.Combine(GlobalFunctions.GetApplicationPath(), "res", template + lang + DefaultExt));
            _fileName = "";
            Update(NotificationType.ModelUpdated, null);
            Update(NotificationType.LoadProject, null);
        }

        private void LoadFile(string fileName)
        {
            var doc = new XmlDocument();
            doc.Load(fileName);
            XmlNode root = doc.SelectSingleNode("/xml");
            if (root == null)
            {
                throw new XmlException("Not a project file: " + fileName);
            }
            Model.Load(root);
            Dirty = false;
        }

        public virtual void Save()
        {
            var doc = new XmlDocument();
            XmlElement root = doc.CreateElement("xml");
            doc.AppendChild(root);
            Model.Save(doc, root);
            doc.Save(_fileName);
            Dirty = false;
            RecentlyUsedFiles.GetInstance().AddProject(_fileName);
            Update(NotificationType.LoadProject, null);
        }

        public virtual void SaveAs(string fileName)
        {
            _fileName = fileName;
            Save();
        }

        /// <summary>
        /// The name shown in the title: the file name, or the name of a new project.
        /// </summary>
        public virtual string GetShownFileName()
        {
            return Saved ? Path.GetFileName(_fileName) : LogicResources.NewFileName;
        }

        /// <summary>
        /// Exports the form (with the online links, as for an upload) to a file in the temp folder
        /// and returns its path, or null when the file could not be written.
        /// </summary>
        public virtual string ExportToTemp()
        {
            return ExportToTemp(true);
        }

        private string ExportToTemp(bool isHtmlExport)
        {
            string fileName = Path.Combine(FileSystem.GetTempFolder(), AppName + "_preview.html");
            try
            {
                Exporter.Instance.ExportToFile(fileName, isHtmlExport);
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
            return fileName;
        }

        /// <summary>
        /// Opens the exported form in the default browser; offline the page links the local
        /// copies of the libraries.
        /// </summary>
        public virtual void Preview()
        {
            string fileName = ExportToTemp(false);
            if (fileName != null)
            {
                Process.Start(fileName);
            }
        }

        public virtual string GetStandardDefaultTemplate()
        {
            return ExportHelper.OpenTextFileFromAppPath("template.htm");
        }

        public virtual string GetBootstrapDefaultTemplate()
        {
            return ExportHelper.OpenTextFileFromAppPath("template_bootstrap.htm");
        }

        public virtual string GetW3CSSDefaultTemplate()
        {
            return ExportHelper.OpenTextFileFromAppPath("template_w3css.htm");
        }
    }
}
