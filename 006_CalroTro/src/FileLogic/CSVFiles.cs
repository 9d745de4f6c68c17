/*
 * Reads delimited text into a list of string arrays, one per record, and writes such a list back
 * as delimited text. GuessSeperator lets a caller choose the delimiter from a sample before
 * calling ReadCSVFile. SaveCSVFile builds the whole text in memory and passes it to
 * TextFiles.SaveTextFile in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic.FileIO;

namespace CalroTro.FileLogic {
    /// <summary>
    /// CSV-Dateien bearbeiten
    /// </summary>
    public class CSVFiles
    {
        public List<string[]> ReadCSVFile(string fileName, string delimiter) {
            List<string[]> csvData = new List<string[]>();
            using (TextFieldParser parser = new TextFieldParser(@fileName))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(delimiter);

                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    csvData.Add(fields);
                }
            }

            return csvData;
        }

        /// <summary>
        /// Den anzunehmenden Seperator ermitteln
        /// </summary>
        public string GuessSeperator(string data) {
            int cCommaCounter = data.Count(f => f == ',');
            int cSemicolonCounter = data.Count(f => f == ';');
            // Ties go to ";", including text with neither character: "a,b;c,d" has 2 commas and 1
            // semicolon and gives ",", while "a;b,c" gives ";".
            if(cCommaCounter>cSemicolonCounter)return ",";
            return ";";
        }

        public void SaveCSVFile(List<string[]> csvData, string fileName, string delimiter = ";") {
            string cvsText = "";
            foreach (var data in csvData) {
                string s = "";
                int counter = 0;
                foreach (var s1 in data) {
                    counter++;
                    // Fields are written verbatim with no quoting, and the delimiter goes before
                    // every field but the first, so {"a","b"} becomes "a;b".
                    s += (counter > 1 ? delimiter : "") + s1;
                }
                // A record with no fields writes no line at all, not an empty one.
                if(counter>0)
                    cvsText += s + Environment.NewLine;
            }
            TextFiles.SaveTextFile(fileName, cvsText);
        }
    }
}
