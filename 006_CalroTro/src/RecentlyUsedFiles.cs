using System;
using System.Xml;
using System.Collections.Generic;
using System.IO;

namespace CalroTro
{
    /// <summary>
    /// Verwalten der (zuletzt benutzen) Dateien
    /// </summary>
    public class RecentlyUsedFiles
    {
        /// <summary>
        /// Must be set before the first GetInstance. While it is null, Load and Save do nothing and
        /// the list lives only in memory.
        /// </summary>
        public static string AppName { get; set; }
        public const string FILENAME = "lru.xml";
        private List<string> _projects = new List<string>();
        private List<ILRUListener> _listener = new List<ILRUListener>();
        private static RecentlyUsedFiles _instance;
        /// <summary>
        /// Upper bound for AddProject; entries loaded from the file are not trimmed.
        /// </summary>
        private const int MAX_COUNT = 8;

        private RecentlyUsedFiles() {
            // Runs once per process, on the first GetInstance.
            Load();
        }

        /// <summary>
        /// Load Data
        /// </summary>
        public void Load() {
            if(AppName == null)return;
            if(File.Exists(GetFileName())){
                XmlDocument doc = new XmlDocument();
                // No resolver, so external DTDs and entities are not fetched.
                doc.XmlResolver = null;
                doc.Load(GetFileName());
                XmlNodeList nodeList = doc.SelectNodes("/xml/info/project");
                // Cleared only when the file exists; otherwise the current entries stay.
                _projects.Clear();
                foreach (XmlNode node in nodeList)
                {
                    string prj = node.InnerText;
                    _projects.Add(prj);
                }
            }
        }

        /// <summary>
        /// Liefert die Anzahl an Einträgen zurück
        /// </summary>
        public int Count { get { return _projects.Count; } }

        /// <summary>
        /// Liste der Listener, die bei Änderungen benachrichtigt werden
        /// </summary>
        public List<ILRUListener> Listener { get { return _listener; } set { _listener = value; } }

        /// <summary>
        /// Die Einträge als Array
        /// </summary>
        public string[] Items { get { return _projects.ToArray(); } }

        /// <summary>
        /// Löscht alle Elemente aus der Liste
        /// </summary>
        public void Clear() {
            _projects.Clear();
            Save();
        }

        /// <summary>
        /// Remove spezifisches Element
        /// </summary>
        public void RemoveItem(String s) {
            // Removes only the first match, and saves and notifies even when nothing was removed.
            _projects.Remove(s);
            Save();
        }

        /// <summary>
        /// Methode zum Hinzufuegen eines weiteren Projektes zur
        /// Liste der LRU Projekte
        /// </summary>
        /// <param name="project">Projekt zur LRU hinzufügen</param>
        public void AddProject(string project) {
            // An existing entry moves to the front, newest first, so AddProject adds no duplicate.
            if(_projects.Contains(project)){
                _projects.Remove(project);
                _projects.Insert(0, project);
            }else{
                _projects.Insert(0, project);
                // One insert can exceed the cap by one at most. Dropping index MAX_COUNT removes
                // the oldest, e.g. the ninth of nine.
                if(_projects.Count > MAX_COUNT){
                    _projects.RemoveAt(MAX_COUNT);
                }
            }

            Save();
        }

        /// <summary>
        /// Gibt die Datei im XML Format aus.
        /// </summary>
        private void Save() {
            if(AppName == null)
                return;

            XmlDocument doc = new XmlDocument();
            XmlElement xml = doc.CreateElement("xml");
            XmlElement info = doc.CreateElement("info");
            doc.AppendChild(xml);
            xml.AppendChild(info);

            foreach (var prj in _projects) {
                XmlElement elem = doc.CreateElement("project");
                elem.InnerText = prj;
                info.AppendChild(elem);
            }

            doc.Save(GetFileName());
            // Listeners are told only after the file was written, never while AppName is null.
            Notify();
        }

        private void Notify() {
            foreach (var lortListener in _listener) {
                // Each listener gets a fresh array copy, so changing it leaves the list alone.
                lortListener.UpdateLRU(Items);
            }
        }

        /// <summary>
        /// Get Filename
        /// </summary>
        private string GetFileName() {
            string p = GlobalFunctions.GetAppDataPath(AppName);
            return Path.Combine(p, FILENAME);
        }

        /// <summary>
        /// Instanz bekommen
        /// </summary>
        public static RecentlyUsedFiles GetInstance() {
            if (_instance == null) {
                _instance = new RecentlyUsedFiles();
            }

            // nicht mehr existente Dateien entfernen
            for (int i = _instance.Items.Length - 1; i >= 0; i--) {
                string fn = _instance.Items[i];
                if(!File.Exists(fn)){
                    _instance.RemoveItem(fn);
                }
            }

            return _instance;
        }
    }
}
