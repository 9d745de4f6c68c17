/*
 * Outcome of a validator: an OK flag and a message. The fields default to OK true and an empty
 * message, so the parameterless and one-argument constructors give a result with no message.
 */
using System;

namespace FormMakerLogic.Validation
{
    public class ValidationResult
    {
        public ValidationResult()
        {

        }
        public ValidationResult(Boolean ok)
        {
            _ok = ok;
        }
        public ValidationResult(Boolean ok, String msg)
        {
            _ok = ok;
            _msg = msg;
        }

        private String _msg = "";
        public String Msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        private Boolean _ok = true;
        public Boolean OK
        {
            get { return _ok; }
            set { _ok = value; }
        }
    }
}
