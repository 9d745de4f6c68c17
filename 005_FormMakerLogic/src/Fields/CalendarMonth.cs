/*
 * Holds one month's full and abbreviated names, filled from a culture's date format.
 */
namespace FormMakerLogic.Fields
{
    public class CalendarMonth
    {
        public string LongName { get; set; }
        public string ShortName { get; set; }
    }
}
