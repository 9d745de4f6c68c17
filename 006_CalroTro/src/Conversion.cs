using System;

namespace CalroTro {
    /// <summary>
    /// Conversion-Klasse
    /// </summary>
    public class Conversion {
        public static int SafeInt32(string value, int defaultValue){
            int result = defaultValue;
            try {
                // A null string gives 0, not defaultValue; bad format or overflow fall back to
                // defaultValue.
                result = Convert.ToInt32(value);
            }catch {
                // Fehler aufgetreten, gebe default zurück!
            }
            return result;
        }
    }
}
