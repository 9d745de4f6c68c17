/*
 * Replaces each "#" with Environment.NewLine, so "a#b" becomes two lines.
 */
using System;

namespace FormMakerLogic
{
    public class CompatTools
    {
        public static string ReplaceHashWithReturn(string s)
        {
            s = s.Replace("#", Environment.NewLine);
            return s;
        }
    }
}
