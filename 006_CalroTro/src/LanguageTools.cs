/*
 * Returns the two-letter ISO language code of the calling thread's culture, such as "de".
 */
using System.Threading;

namespace CalroTro
{
    public class LanguageTools
    {
        public static string GetCurrentLocale() {
            return Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
        }
    }
}
