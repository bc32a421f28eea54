/*
 * Resolves message keys through a Hashtable and can fill {0} and {1} placeholders with
 * string.Format. A key with no entry is returned as its own text.
 */
using System;
using System.Collections;

namespace Welriria.MathParser
{
    /// <summary>
    /// Translator
    /// </summary>
    internal class Translator
    {
        #region Public access members

        public Hashtable res;

        public Translator(Hashtable strings)
        {
            this.res = strings;
        }

        public string getMessage(string key)
        {
            // A non-string entry makes the cast throw, and a null key makes the Hashtable lookup
            // throw. Both are caught here and the key is returned.
            try
            {
                string str = (string)this.res[key];
                if (str == null)
                    str = key;
                return str;
            }
            catch (Exception)
            {
                return key;
            }
        }

        public string getMessage(string key, string param)
        {
            string message = getMessage(key);
            // When the key falls back to itself, the key becomes the format string, so any braces
            // in it go to string.Format.
            return string.Format(message, param);
        }

        public string getMessage(string key, string param0, string param1)
        {
            string message = getMessage(key);
            return string.Format(message, param0, param1);
        }
        #endregion
    }
}
