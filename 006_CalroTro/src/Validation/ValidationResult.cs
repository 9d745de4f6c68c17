/*
 * Carries a pass flag and a message from a validator. The parameterless constructor gives OK true
 * and an empty message.
 */
namespace CalroTro.Validation {
    /// <summary>
    /// Speichert ein Validations-Ergebnis
    /// </summary>
    public class ValidationResult {
        private string _msg = "";
        private bool _ok = true;

        public string Msg{ get{ return _msg; } set{ _msg = value; } }
        public bool OK { get{ return _ok; } set{ _ok = value; } }

        public ValidationResult() {
        }

        public ValidationResult(bool ok) {
            _ok = ok;
        }

        public ValidationResult(bool ok, string msg) {
            _ok = ok;
            _msg = msg;
        }
    }
}
