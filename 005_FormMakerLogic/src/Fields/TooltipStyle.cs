/*
 * Describes one tooltip presentation choice: a TPSyles value, the label and hint shown for it in
 * the UI, and an optional preview image. Three shared static instances provide the text-only,
 * question-mark and info-icon presets, and the parameterless constructor defaults to the text
 * style.
 */
namespace FormMakerLogic.Fields {
    public class TooltipStyle {
        public TPSyles Style { get; set; }
        public string UIText { get; set; }
        public string UITooltip { get; set; }
        public string PreviewImageSource { get; set; }

        ///<summary>
        /// Default-Style with Text
        ///</summary>
        public static TooltipStyle DefaultTextHint { get => defaultTextHint; }

        ///<summary>
        /// Default-Style with question mark
        ///</summary>
        public static TooltipStyle DefaultQuestionHint { get => defaultQuestionHint; }

        ///<summary>
        /// Default-Style with info icon
        ///</summary>
        public static TooltipStyle DefaultInfoHint { get => defaultInfoHint; }


        /// <summary>
        /// Each preset is a single shared instance, so a change to its settable properties is seen
        /// by every caller of the matching getter.
        /// </summary>
        private static TooltipStyle defaultTextHint = new TooltipStyle() {
            UIText = "Only text",
            UITooltip = "Shows the tooltip text above the form field, when the user moves the mouse over the form field.",
            Style = TPSyles.TextHint
        };
        private static TooltipStyle defaultQuestionHint = new TooltipStyle() {
            UIText = "Question mark icon",
            UITooltip = "Shows a question mark icon right to the form field when the user moves the mouse over the question mark symbol.",
            Style = TPSyles.QuestionHint
        };

        private static TooltipStyle defaultInfoHint = new TooltipStyle() {
            UIText = "Info Icon",
            UITooltip = "Shows a information icon right to the form field when the user moves the mouse over the question mark symbol.",
            Style = TPSyles.InfoHint
        };

        /// <summary>
        /// UIText, UITooltip and PreviewImageSource stay null.
        /// </summary>
        public TooltipStyle() {
            Style = TPSyles.TextHint;
        }

        /// <summary>
        /// PreviewImageSource is not set here and stays null.
        /// </summary>
        public TooltipStyle(TPSyles style, string uitext, string uitooltip) {
            Style = style;
            UIText = uitext;
            UITooltip = uitooltip;
        }
    }
}
