using System;
using System.Security.Cryptography;

namespace Brimeria.VidyalayaWinFramework
{
    public static class VbFunction
    {

        /// <summary>
        /// Converts a date string to a number in the form yyyyMMdd
        /// </summary>
        public static Int64 DateToNumber(string sValue)
        {
            // A null or unparsable input lands in the catch and gives 0. Callers cannot tell that
            // apart from an empty string.
            try
            {
                if (sValue != "")
                {
                    // Each part is parsed separately under the current culture, so "03/04/2024"
                    // gives different numbers on day-first and month-first machines.
                    int iYear = System.DateTime.Parse(sValue).Year;
                    int iMonth = System.DateTime.Parse(sValue).Month;
                    int iDay = System.DateTime.Parse(sValue).Day;
                    // Padding keeps the digit order fixed, so the number sorts as the date does:
                    // 15 March 2024 gives 20240315.
                    return Int64.Parse(iYear.ToString("0000") + iMonth.ToString("00") + iDay.ToString("00"));
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Converts a yyyyMMdd number to a dd/MM/yyyy string
        /// </summary>
        public static string NumberToDate(Int64 sValue)
        {
            try
            {
                // Only eight-character values are split. 20240315 becomes "15/03/2024", and 0
                // (what DateToNumber gives on failure) becomes "".
                if (sValue.ToString().Length == 8)
                    return VbFunction.Right(sValue.ToString(), 2) + "/" + sValue.ToString().Substring(4, 2) + "/" + VbFunction.Left(sValue.ToString(), 4);
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// Reverses NumberToDate: 20240315 becomes "2024/03/15". Any value whose text is not
        /// exactly eight characters, negatives included, gives "".
        /// </summary>
        public static string NumberToDateStandard(Int64 sValue)
        {
            try
            {
                if (sValue.ToString().Length == 8)
                    return VbFunction.Left(sValue.ToString(), 4) + "/" + sValue.ToString().Substring(4, 2) + "/" + VbFunction.Right(sValue.ToString(), 2);
                return "";
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// Checks whether the object is a Date Type
        /// </summary>
        /// <returns>return bool value where true means date type else false</returns>
        public static bool IsDate(object inValue)
        {
            try
            {
                DateTime newDT;
                // A null input throws on ToString and is caught, so the result is false.
                return DateTime.TryParse(inValue.ToString(), out newDT) ? true : false;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Extension Function for the Left command
        /// </summary>
        public static string Left(this string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value)) return value;
            // A negative length is treated as its absolute value, so Left(s, -3) behaves like
            // Left(s, 3).
            maxLength = Math.Abs(maxLength);

            // Text no longer than maxLength comes back unchanged. Null and empty inputs are
            // returned as they came in.
            return (value.Length <= maxLength
                   ? value
                   : value.Substring(0, maxLength)
                   );
        }

        /// <summary>
        /// Extension Function for the Right command
        /// </summary>
        public static string Right(this string sValue, int iMaxLength)
        {
            //Check if the value is valid
            if (string.IsNullOrEmpty(sValue))
            {
                //Set valid empty string as string could be null
                sValue = string.Empty;
            }
            else if (sValue.Length > iMaxLength)
            {
                //Make the string no longer than the max length
                sValue = sValue.Substring(sValue.Length - iMaxLength, iMaxLength);
            }

            //Return the string
            return sValue;
        }


        /// <summary>
        /// Replaces empty values with a default value
        /// </summary>
        public static Object CheckNull(Object svalue, Boolean Isnumber = false, string DefaultValue = "")
        {
            // Values whose text is empty count as empty too. A non-empty DefaultValue wins over
            // Isnumber, so the result can be a string even when a number is asked for.
            if (svalue == null || String.IsNullOrEmpty(svalue.ToString()))
            {
                if (DefaultValue.Length > 0) return DefaultValue;
                else if (Isnumber)
                    return 0;
                else
                    return "";
            }
            else if (VbFunction.IsNumeric(svalue.ToString()))
            {
                return svalue;
            }
            else
                return svalue;
        }

        /// <summary>
        /// Checks whether the passed object is a number
        /// </summary>
        /// <param name="value">The object to be checked</param>
        /// <returns>return bool value where true means number else false</returns>
        public static bool IsNumeric(this object value)
        {
            if (value == null || value is DateTime)
            {
                return false;
            }

            // Boolean counts as numeric here, though Double.Parse would reject its text.
            if (value is Int16 || value is Int32 || value is Int64 || value is Decimal || value is Single || value is Double || value is Boolean)
            {
                return true;
            }

            // Any other value is numeric if its text parses as a Double under the current culture.
            // Parse failures are swallowed and give false.
            try
            {
                if (value is string)
                    Double.Parse(value as string);
                else
                    Double.Parse(value.ToString());
                return true;
            }
            catch { }

            return false;
        }


        /// <summary>
        /// Formats a date string as MM-dd-yyyy for SQL
        /// </summary>
        public static string GetSQLDate(string sdate)
        {
            try
            {
                // The month-first output is culture-independent in order, but parsing the input
                // still follows the current culture.
                if (!string.IsNullOrEmpty(sdate))
                    return DateTime.Parse(sdate).ToString("MM-dd-yyyy");
                return "";
            }
            catch { return ""; }
        }
    }
}
