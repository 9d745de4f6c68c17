/*
 * Builds random passwords from lowercase letters plus optional capitals, digits and special
 * characters, which the three properties switch on before GeneratePassword is called. For each
 * position it draws one of four character classes and draws again while the chosen class is
 * disabled. It then draws a character within that class. All randomness comes from NextRandom,
 * which reads a cryptographic generator and removes modulo bias.
 */
using System;
using System.Security.Cryptography;
using System.Threading;

namespace CalroTro {
    /// <summary>
    /// Passwort-Generator
    /// </summary>
    public class PasswordGenerator {
        /// <summary>
        /// All three default to false, so a new instance yields lowercase letters only.
        /// </summary>
        private bool specialCharsAllowed = false;
        private bool numbersAllowed = false;
        private bool capitalsAllowed = false;
        private const string chars="abcdefghijklmnopqrstuvwxyz";
        private const string specialChars="!\"§$%&/()[]{}+*#'-.,><|";
        private const string capitalChars="ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string numberChars = "0123456789";
        private RandomNumberGenerator random = RandomNumberGenerator.Create();

        public bool SpecialCharsAllowed { get { return specialCharsAllowed; }
                                          set { specialCharsAllowed = value; }}
        public bool NumbersAllowed { get { return numbersAllowed; }
                                     set { numbersAllowed = value; }}
        public bool CapitalsAllowed { get { return capitalsAllowed; }
                                      set { capitalsAllowed = value; }}

        /// <summary>
        /// Passwort in angegebener Länge generieren
        /// </summary>
        /// <param name="length">Zeichenanzahl</param>
        public string GeneratePassword(int length) {
            var passwd="";
            // A length of zero or less returns an empty string.
            for(int x=0;x < length;x++){
                bool ok = false;
                do {
                    // Lowercase (0) is always accepted, so the retry loop ends. Each enabled class
                    // is equally likely, not each character: with all classes enabled, a given
                    // digit has chance 1/4 * 1/10 = 1/40 and a given lowercase letter 1/4 * 1/26 =
                    // 1/104.
                    int ff = NextRandom(4);
                    if(ff == 0){
                        passwd+=randomChar();
                        ok = true;
                    }
                    if(ff == 1 && capitalsAllowed){
                        passwd+=randomCapitalChar();
                        ok = true;
                    }
                    if(ff == 2 && numbersAllowed){
                        passwd+=randomNumberChar();
                        ok = true;
                    }
                    if(ff == 3 && specialCharsAllowed){
                        passwd+=randomSpecialChar();
                        ok = true;
                    }
                }while(!ok);
            }
            return passwd;
        }

        /// <summary>
        /// Kryptografisch sichere Zufallszahl zwischen 0 und maxValue (exklusiv)
        /// </summary>
        private int NextRandom(int maxValue) {
            byte[] buffer = new byte[4];
            // This is rejection sampling. limit is the largest multiple of maxValue that fits in a
            // uint, so every remainder is equally common. For maxValue 4, uint.MaxValue % 4 = 3
            // and limit = 4294967292, so the four values from there up are drawn again. maxValue
            // must be positive, because 0 throws DivideByZeroException.
            uint limit = uint.MaxValue - uint.MaxValue % (uint)maxValue;
            uint value;
            do {
                random.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            return (int)(value % (uint)maxValue);
        }

        private string randomChar(){
            // Each character adds a 5 ms pause, so a 20-character password takes at least 100 ms.
            Thread.Sleep(5);
            int chpos=Math.Abs(NextRandom(chars.Length));
            return chars.Substring(chpos,1);
        }
        private string randomCapitalChar(){
            Thread.Sleep(5);
            int chpos = Math.Abs(NextRandom(capitalChars.Length));
            return capitalChars.Substring(chpos, 1);
        }
        private string randomNumberChar(){
            Thread.Sleep(5);
            int chpos = Math.Abs(NextRandom(numberChars.Length));
            return numberChars.Substring(chpos, 1);
        }
        private string randomSpecialChar() {
            Thread.Sleep(5);
            int chpos=Math.Abs(NextRandom(specialChars.Length));
            return specialChars.Substring(chpos,1);
        }
    }
}
