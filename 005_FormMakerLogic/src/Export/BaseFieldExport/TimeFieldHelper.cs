/*
 * Builds the drop-down div for a time field from a template file. The list of times comes from the
 * field's start, end and interval together with two display settings from the current project
 * model. Each time fills one repeated TimeItems block, and the joined blocks replace the "times"
 * placeholder.
 */
using FormMakerLogic.Export.Template;
using FormMakerLogic.Fields;
using FormMakerLogic.Model;

namespace FormMakerLogic.Export.BaseFieldExport
{
    public class TimeFieldHelper
    {
        public static string GenerateTimePickerDiv(TimeFieldData data)
        {
            var result = new TemplateEngine("res\\timefield\\timepicker_div.html", false);
            result.Insert("name", data.Name);
            var model = ProjectLogic.Instance.Model;

            var timeFieldDesign_EffectString = model.TimeFieldDesign_AMPM;
            var timeFieldDesign_AdditionalString = model.TimeFieldDesign_AdditionalString;

            // The AM/PM and additional-string settings come from the project model, not from the
            // field, so every time field uses the same display format.
            var logic = new TimeFieldLogic(data.Start, data.End, data.Interval, timeFieldDesign_EffectString, timeFieldDesign_AdditionalString);
            var timeList = logic.GenerateTimeList();

            var repeater = result.GetRepeater("TimeItems");
            foreach (var time in timeList)
            {
                // Each Begin/Insert/End cycle adds one filled copy of the repeated block, in list
                // order.
                repeater.BeginRepeater();
                repeater.Insert("time", time);
                repeater.EndRepeater();
            }

            var text = repeater.GetContent();
            result.Insert("times", text);
            return result.GetContent();
        }
    }
}
