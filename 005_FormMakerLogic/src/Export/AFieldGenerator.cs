using FormMakerLogic.Model;

namespace FormMakerLogic.Export {
    /// <summary>
    /// Base for turning one form field into HTML, script, cookie code and CSS.
    /// </summary>
    public abstract class AFieldGenerator {
        protected AFormFieldData _formField;

        ///<summary> IF true this field is allowed to make its own css in the methode GenerateCSS
        ///</summary>
        private bool css;

        protected AFieldGenerator(AFormFieldData formField) {
            _formField = formField;
        }

        ///<summary>The current colspan of the field
        ///</summary>
        public int CurrentColSpan { get; set; }

        ///<summary>If true then the grid of the form is multicol and this field is one of the fields in the multicol structure
        ///</summary>
        public bool IsMultiCol { get; set; }

        ///<summary>The max value of the defined cols
        ///</summary>
        public int MaxColSpan { get; set; } = 2;

        ///<summary>This field is the last one in the multicol - row
        ///</summary>
        public bool IsLastField { get; set; }

        ///<summary> Must this field take its own css?
        ///</summary>
        public bool CSS {
            get { return css; }
            set { css = value; }
        }

        public abstract string GenerateCode();

        public abstract string GenerateScript();

        public abstract string GenerateSetCookieVals();

        public abstract string GenerateSetCookie();

        public virtual string GetDivId() {
            // The HTML id is "daf-" followed by the field id, with a leading space so it can be
            // put straight into a tag.
            return " id=\"daf-" + _formField.Id + "\"";
        }

        public virtual string GenerateJSEnd() {
            return "";
        }
        public virtual string GenerateHtmlEnd() {
            return "";
        }

        public virtual string GenerateCSS() {
            return "";
        }

        /// <summary>
        /// Gives the project's marker text only when marking is switched on and the field is
        /// mandatory; otherwise an empty string.
        /// </summary>
        protected virtual string GetMandatoryText() {
            string mandatoryText = "";
            if (ProjectLogic.Instance.Model.MarkMandatory && _formField.Pflicht) {
                mandatoryText = ProjectLogic.Instance.Model.MarkMandatoryStr;
            }
            return mandatoryText;
        }
        ///<summary>
        /// Check for hole-span..
        ///</summary>
        protected string GetCurrentColSpanValue(bool isLastField, int minus = 0) {
            // Only the last field of a row gets a colspan, and never when the grid has two
            // columns.
            string returnStr = "";
            if (!isLastField)
                return returnStr;

            if (MaxColSpan == 2)
                return returnStr;

            // E.g. MaxColSpan 6 and CurrentColSpan 2 give diff 2, so colspan="2"; a zero or
            // negative result adds no attribute.
            int diff = MaxColSpan - 2 * CurrentColSpan + minus;

            if (diff <= 0)
                return returnStr;

            return " colspan=\"" + diff.ToString() + "\"";
        }
    }
}
