/*
 * Converts text to and from Base64 over its UTF-8 bytes, so Base64Decode(Base64Encode(s)) returns
 * s. Base64Decode throws FormatException when its input is not valid Base64.
 */
using System;
using System.Text;

namespace CalroTro.Web{
	/// <summary>
	/// Base64Coder
	/// </summary>
	public class Base64Coder{
        /// <summary>
        /// Base64-Encode
        /// </summary>
        public static string Base64Encode(string plainText) {
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(plainText));
        }

        /// <summary>
        /// Base64 Decode
        /// </summary>
        public static string Base64Decode(string base64EncodedData) {
            byte[] b = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(b);
        }
    }
}
