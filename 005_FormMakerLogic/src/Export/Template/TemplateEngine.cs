/*
 * Loads an HTML template and fills it by replacing comment markers in the text. The constructor
 * reads the file and immediately cuts every repeater block out of the html into a RepeaterElement.
 * A repeater's filled content therefore appears in the page only where it is placed through
 * Insert. RemovePart, RemoveEmptyLines and ClearPlaceHolders tidy the html in place, and
 * GetContent returns its current state.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using CalroTro.FileLogic;
using System.IO;

namespace FormMakerLogic.Export.Template
{
    public class TemplateEngine
    {
        public List<RepeaterElement> Repeaters
        {
            get
            {
                return repeaters;
            }

            set
            {
                repeaters = value;
            }
        }

        private string html = "";
        private List<RepeaterElement> repeaters = new List<RepeaterElement>();

        public TemplateEngine(string fileName, bool isAbsolutePath = false)
        {
            if (isAbsolutePath == false)
            {
                // Relative names resolve against the application directory. A missing file throws
                // FileNotFoundException, naming the path.
                fileName = System.IO.Path.Combine(GlobalFunctions.GetApplicationPath(), fileName);
            }

            if (System.IO.File.Exists(fileName))
            {
                html = TextFiles.LoadTextFile(fileName);
            }
            else
            {
                throw new System.IO.FileNotFoundException("Template file not found: " + fileName +" | absolutePath: "+isAbsolutePath);
            }

            ReadRepeaters();
        }

        public void RemoveEmptyLines()
        {
            // Removes whitespace-only lines and every carriage return, then trims the end, so line
            // endings become "\n".
            html = Regex.Replace(html, @"^\s*$\n|\r", string.Empty, RegexOptions.Multiline).TrimEnd();
        }

        public void RemovePart(string partname)
        {
            // Deletes the start marker, the end marker and everything between them, across lines.
            String regex = "<!--#PART_" + partname + "_START-->(?<content>.*?)<!--#PART_" + partname + "_END-->";
            html = Regex.Replace(html, regex,"",RegexOptions.Multiline|RegexOptions.Singleline);

        }

        void ReadRepeaters()
        {
            // The name is whatever lies between "REPEATER_" and "START", trimmed of underscores;
            // for example, <!--#REPEATER_ROWS_START--> gives "ROWS". The block text is trimmed
            // too.
            string regex = @"<!--#REPEATER_(?<name>.*?)START-->(?<content>.*?)<!--#REPEATER_.*?_END-->";

            Regex reg = new Regex(regex, RegexOptions.Multiline | RegexOptions.Singleline);

            foreach (Match m in reg.Matches(html))
            {
                string content = m.Groups["content"].Value.Trim();

                RepeaterElement r = new RepeaterElement(m.Groups["name"].Value.Trim().Trim('_'), content);

                Repeaters.Add(r);
            }

            html = Regex.Replace(html, regex, "",RegexOptions.Multiline|RegexOptions.Singleline);
        }

        public void Insert(string placeholder, string content)
        {
            string placeholderFull = "<!--#" + placeholder + "-->";

            html = html.Replace(placeholderFull, content);
        }

        /// <summary>
        /// Returns the first repeater whose name matches exactly, or null when none does.
        /// </summary>
        public RepeaterElement GetRepeater(string name)
        {
            foreach (RepeaterElement r in Repeaters)
            {
                if (r.Name == name)
                {
                    return r;
                }
            }

            return null;
        }

        public string GetContent()
        {
            return html;
        }

        public void ClearPlaceHolders()
        {
            html = Regex.Replace(html, @"<!--+.*?-->", "",RegexOptions.Multiline|RegexOptions.Singleline);
        }
    }
}
