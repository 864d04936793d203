/*
 * Reads the current user id from the web session, and provides two pairs of per-character
 * transforms. Every method walks the text one character at a time and builds the result by
 * concatenation, so an empty input returns an empty string and a null input throws. Encrypt and
 * EncryptURL lower each character code, by 100 and by 1. Decrypt and DecryptURL raise it by the
 * same amounts, except that Decrypt maps the digits through its own fixed table.
 */
using System;
using System.Web;
using System.Web.SessionState;

namespace VidyalayaWin
{
    public partial class General
    {
        /// <summary>
        /// Depends on an HTTP request being current. It returns 0 when no UserId is stored in the
        /// session, and int.Parse throws if the stored value is not numeric.
        /// </summary>
        public static int UserId
        {
            get
            {
                if (HttpContext.Current.Session["UserId"] != null)
                    return int.Parse(HttpContext.Current.Session["UserId"].ToString());
                else
                    return 0;
            }
        }

        /// <summary>
        /// Digits '0' to '9' take the fixed characters listed here, and any other character is
        /// shifted up by 100; for example 'A' (65) becomes code 165.
        /// </summary>
        public static string Decrypt(string Text)
        {
            string sText = string.Empty;
            for (int i = 0; i < Text.Length; i++)
            {
                if (char.Parse(Text.Substring(i, 1)) == '1')
                    sText = sText + '•';
                else if (char.Parse(Text.Substring(i, 1)) == '2')
                    sText = sText + '–';
                else if (char.Parse(Text.Substring(i, 1)) == '3')
                    sText = sText + '—';
                else if (char.Parse(Text.Substring(i, 1)) == '4')
                    sText = sText + '˜';
                else if (char.Parse(Text.Substring(i, 1)) == '5')
                    sText = sText + '™';
                else if (char.Parse(Text.Substring(i, 1)) == '6')
                    sText = sText + 'š';
                else if (char.Parse(Text.Substring(i, 1)) == '7')
                    sText = sText + '›';
                else if (char.Parse(Text.Substring(i, 1)) == '8')
                    sText = sText + 'œ';
                else if (char.Parse(Text.Substring(i, 1)) == '9')
                    sText = sText + '\u009D';
                else if (char.Parse(Text.Substring(i, 1)) == '0')
                    sText = sText + '”';
                else
                    sText = sText + Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) + 100);
            }
            return sText;
        }

        /// <summary>
        /// Convert.ToChar throws OverflowException for any character whose code is below 100,
        /// because the result would be negative; for example 'A' (65) gives -35 and throws.
        /// </summary>
        public static string Encrypt(string Text)
        {
            string sText = string.Empty;
            for (int i = 0; i < Text.Length; i++)
            {
                sText = sText + Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) - 100);
            }
            return sText;
        }

        /// <summary>
        /// Adds 1 to every character code, so it reverses EncryptURL; for example "@" (64) becomes
        /// "A" (65).
        /// </summary>
        public static string DecryptURL(string Text)
        {
            string sText = string.Empty;
            for (int i = 0; i < Text.Length; i++)
            {
                sText = sText + Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) + 1);
            }
            return sText;
        }

        /// <summary>
        /// Subtracts 1 from every character code; for example "A" becomes "@". A '\0' character
        /// would give -1 and throw OverflowException.
        /// </summary>
        public static string EncryptURL(string Text)
        {
            string sText = string.Empty;
            for (int i = 0; i < Text.Length; i++)
            {
                sText = sText + Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) - 1);
            }
            return sText;
        }
    }
}
