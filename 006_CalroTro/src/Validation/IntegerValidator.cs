namespace CalroTro.Validation {
    /// <summary>
    /// validiert ob text eine Ganzzahl ist
    /// </summary>
    public class IntegerValidator : IValidator {

        public ValidationResult Validate(object obj){
            // A non-string argument throws; null gives OK false.
            string s = (string)obj;
            int value;
            return new ValidationResult(int.TryParse(s, out value));
        }
    }
}
