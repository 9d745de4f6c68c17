/*
 * Pairs a display label with placeholder text; ToString returns the label, so string conversion
 * shows it.
 */
using System;

namespace FormMakerLogic.Placeholder
{
    public class PlaceholderData
    {
        public string Label { get; set; }= string.Empty;
        public string Placeholder { get; set; }= string.Empty;

        public override String ToString()
        {
            return Label;
        }

    }
}
