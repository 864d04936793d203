/*
 * Static helpers for reading the session's user id and for character-shifting strings. Encrypt and
 * Decrypt move each character code by 100, with Decrypt giving digits fixed replacements instead.
 * EncryptURL and DecryptURL move each code by one.
 */
using System;
using System.Web;

namespace VidyalayaWin
{
    public partial class General
    {
        /// <summary>
        /// Returns 0 when the session has no UserId; a stored value that isn't an integer makes
        /// int.Parse throw.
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

        static public string Decrypt(String Text)
        {
            String Chiper = String.Empty;

            for (int i = 0; i < Text.Length; i++)
            {
                // Digits are swapped for the fixed characters below instead of being shifted;
                // every other character gets 100 added to its code, so code 1 becomes 'e' (101).
                if (char.Parse(Text.Substring(i, 1)) == '1')
                    Chiper += '•';
                else if (char.Parse(Text.Substring(i, 1)) == '2')
                    Chiper += '–';
                else if (char.Parse(Text.Substring(i, 1)) == '3')
                    Chiper += '—';
                else if (char.Parse(Text.Substring(i, 1)) == '4')
                    Chiper += '˜';
                else if (char.Parse(Text.Substring(i, 1)) == '5')
                    Chiper += '™';
                else if (char.Parse(Text.Substring(i, 1)) == '6')
                    Chiper += 'š';
                else if (char.Parse(Text.Substring(i, 1)) == '7')
                    Chiper += '›';
                else if (char.Parse(Text.Substring(i, 1)) == '8')
                    Chiper += 'œ';
                else if (char.Parse(Text.Substring(i, 1)) == '9')
                    Chiper += '\u009D';
                else if (char.Parse(Text.Substring(i, 1)) == '0')
                    Chiper += '”';
                else
                    Chiper += Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) + 100);
            }

            return Chiper;
        }



        /// <summary>
        /// Subtracts 100 from each code, so 'e' (101) becomes code 1; any character below code 100
        /// gives a negative value and Convert.ToChar throws OverflowException.
        /// </summary>
        static public string Encrypt(String Text)
        {
            String Chiper = String.Empty;

            for (int i = 0; i < Text.Length; i++)
            {
                Chiper += Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) - 100);
            }

            return Chiper;
        }


        /// <summary>
        /// Adds one to each code, turning "abc" into "bcd"; EncryptURL below subtracts one, so the
        /// two undo each other.
        /// </summary>
        static public string DecryptURL(String Text)
        {
            String Chiper = String.Empty;

            for (int i = 0; i < Text.Length; i++)
            {
                Chiper += Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) + 1);
            }

            return Chiper;
        }

        static public string EncryptURL(String Text)
        {
            String Chiper = String.Empty;

            for (int i = 0; i < Text.Length; i++)
            {
                Chiper += Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(i, 1))) - 1);
            }

            return Chiper;
        }
    }
}
