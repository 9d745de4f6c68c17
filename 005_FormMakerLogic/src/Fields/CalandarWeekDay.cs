/*
 * Holds one weekday's full, abbreviated and shortest names, filled from a culture's date format.
 */
namespace FormMakerLogic.Fields
{
    /// <summary>
    /// Kalender Tag
    /// </summary>
    public class CalandarWeekDay
    {
        public string LongName { get; set; }
        public string ShortName { get; set; }
        public string MinName { get; set; }
   }
}
