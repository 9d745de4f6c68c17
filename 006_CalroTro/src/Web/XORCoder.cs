/*
 * Obscures text reversibly. EncodeString XORs each UTF-16 character with 23 and Base64-encodes the
 * resulting UTF-8 bytes. DecodeString undoes the Base64 and then applies the same XOR. XOR with a
 * fixed value is its own inverse, so one Crypt serves both directions: 'A' (65) becomes 'V' (86)
 * and back.
 */
using System.Text;

namespace CalroTro.Web
{
    public class XORCoder
    {
        private const int XOR_CODE = 23;

        public string EncodeString(string str) {
            str = Crypt(str);

            System.Text.Encoding textencoding = Encoding.UTF8;
            byte[] bytebuffer = textencoding.GetBytes(str);
            string besafe = System.Convert.ToBase64String(bytebuffer);
            return besafe;
        }

        public string DecodeString(string str) {
            System.Text.Encoding textencoding = Encoding.UTF8;

            byte[] decbuff = System.Convert.FromBase64String(str);
            str = textencoding.GetString(decbuff);
            str = Crypt(str);

            return str;
        }

        private string Crypt(string s) {
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++) {
                char ch = (char)(s[i] ^ XOR_CODE);
                sb.Append(ch);
            }
            return sb.ToString();
        }
    }
}
