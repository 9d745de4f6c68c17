/*
 * Named options for tooltip hint styles and radio-button presentation styles.
 */
namespace FormMakerLogic.Fields
{
    public enum TPSyles
    {
        TextHint, InfoHint, QuestionHint
    }

    public enum FieldStyleType
    {
        RadioClassic, RadioToggleStyle, RadioCheckBoxes, RadioAnimatedCircle
    }
}
