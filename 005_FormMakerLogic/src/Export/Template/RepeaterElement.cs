/*
 * Holds one repeatable template block and collects filled copies of it. For each copy, callers run
 * BeginRepeater, any number of Insert calls, then EndRepeater. They read the joined result with
 * GetContent once no copy is open.
 */
using System;
using System.Text.RegularExpressions;

namespace FormMakerLogic.Export.Template
{
    public class RepeaterElement
    {
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        string name = "";
        string content = "";
        string repeaterContent = "";
        string currentRepeater = "";
        private bool activeRepeater = false;

        public RepeaterElement(string name, string content)
        {
            this.name = name;
            this.content = content;
        }

        public void BeginRepeater()
        {
            if (activeRepeater)
            {
                throw new Exception("Repeater already active, please end it first.");
            }

            // Each copy starts from the untouched block, so Insert calls on an earlier copy do not
            // carry over.
            currentRepeater = content;
            activeRepeater = true;
        }

        public void EndRepeater()
        {
            // Unfilled placeholders and any other HTML comments are stripped before the copy is
            // appended with a trailing newline. For example, "<li><!--#X--></li>" after
            // Insert("X","a") yields "<li>a</li>" plus a newline.
            ClearPlaceHolders();

            repeaterContent += currentRepeater + Environment.NewLine;

            activeRepeater = false;
        }

        public void Insert(string placeholder, string content)
        {
            // Replaces every occurrence of the exact marker <!--#placeholder--> in the open copy.
            currentRepeater = currentRepeater.Replace("<!--#" + placeholder + "-->", content);
        }

        public void ClearPlaceHolders()
        {

            currentRepeater = Regex.Replace(currentRepeater, @"<!--+.*?-->", "",RegexOptions.Multiline|RegexOptions.Singleline);
        }

        public string GetContent()
        {
            if (activeRepeater)
            {
                throw new Exception("End repeater before getting the content");
            }

            return repeaterContent;
        }
    }
}
