/*
 * Supplies the signed-in user's id from the web session and four reversible per-character string
 * shifts. EncryptURL is applied by SmsConfiguration before it saves SMS and mail settings.
 */
using System;
using DalsaLix;

namespace DalsaLix
{
    public class General
    {
        public static int UserId 
        {
            get 
            {
                // Callers get 0 when the session holds no UserId. A stored value that is not an
                // integer string makes int.Parse throw.
                if (System.Web.HttpContext.Current.Session["UserId"] != null)
                    return int.Parse(System.Web.HttpContext.Current.Session["UserId"].ToString());
                else
                    return 0;
            }
        }

        public static string Decrypt(string Text)
        {
            string strTxt = string.Empty;
            // Each input character yields exactly one output character, so the output has the same
            // length as the input.
            for (int j = 0; j < Text.Length; j++)
            {
                // The digits '0' to '9' each map to a fixed character. Any other character is
                // shifted up 100 code points, for example 'A' (65) becomes the character with code
                // 165.
                if (char.Parse(Text.Substring(j, 1)) == '1')
                    strTxt = strTxt + '•';
                else if (char.Parse(Text.Substring(j, 1)) == '2')
                    strTxt = strTxt + '–';
                else if (char.Parse(Text.Substring(j, 1)) == '3')
                    strTxt = strTxt + '—';
                else if (char.Parse(Text.Substring(j, 1)) == '4')
                    strTxt = strTxt + '˜';
                else if (char.Parse(Text.Substring(j, 1)) == '5')
                    strTxt = strTxt + '™';
                else if (char.Parse(Text.Substring(j, 1)) == '6')
                    strTxt = strTxt + 'š';
                else if (char.Parse(Text.Substring(j, 1)) == '7')
                    strTxt = strTxt + '›';
                else if (char.Parse(Text.Substring(j, 1)) == '8')
                    strTxt = strTxt + 'œ';
                else if (char.Parse(Text.Substring(j, 1)) == '9')
                    strTxt = strTxt + '\u009D';
                else if (char.Parse(Text.Substring(j, 1)) == '0')
                    strTxt = strTxt + '”';
                else
                    strTxt = strTxt + Convert.ToChar((Convert.ToInt32(char.Parse(Text.Substring(j, 1))) + 100));
            }
            return strTxt;
        }
        public static string Encrypt(string Text)
        {
            string strTxt = string.Empty;
            for (int j = 0; j < Text.Length; j++)
            {
                // Shifts every character down 100 code points, for example code 165 becomes 'A'
                // (65), which undoes the non-digit branch of Decrypt. A character below code 100
                // gives a negative value, and Convert.ToChar then throws OverflowException.
                strTxt = strTxt + Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(j, 1))) - 100);

            }
            return strTxt;
        }
        public static string DecryptURL(string Text)
        {
            string strTxt = string.Empty;
            for (int j = 0; j < Text.Length; j++)
            {
                
                // Shifts up by one code point, for example 'a' becomes 'b', which undoes
                // EncryptURL.
                strTxt = strTxt + Convert.ToChar((Convert.ToInt32(char.Parse(Text.Substring(j, 1))) + 1));
            }
            return strTxt;
        }
        public static string EncryptURL(string Text)
        {
            string strTxt = string.Empty;
            for (int j = 0; j < Text.Length; j++)
            {
                // Shifts down by one code point, for example 'b' becomes 'a'. A character with
                // code 0 would overflow in Convert.ToChar.
                strTxt = strTxt + Convert.ToChar(Convert.ToInt32(char.Parse(Text.Substring(j, 1))) - 1);
            }
            return strTxt;
        }
    }


    

}
