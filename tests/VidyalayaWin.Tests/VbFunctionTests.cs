/*
 * Pins the expected behaviour of the VbFunction helpers with xUnit theories: date text to yyyyMMdd
 * numbers and back, month-first SQL dates, numeric checks, null replacement and left/right cuts.
 * Culture-sensitive calls go through InCulture, which swaps the thread culture for one call and
 * restores it in finally even if the call throws, so results don't depend on the machine's
 * culture.
 */
using System;
using System.Globalization;
using System.Threading;
using Brimeria.VidyalayaWinFramework;
using Xunit;

namespace VidyalayaWin.Tests
{
    public class VbFunctionTests
    {
        // DateToNumber, GetSQLDate and IsDate parse under the current culture: run them under a named one.
        private static T InCulture<T>(string culture, Func<T> call)
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            try { return call(); }
            finally { Thread.CurrentThread.CurrentCulture = saved; }
        }

        /// <summary>
        /// 31/02/2024 is not a real day, so it expects 0 like empty and null; 03/04/2024 under
        /// en-US is read month first, giving 20240304.
        /// </summary>
        [Theory]
        [InlineData("15/03/2024", "en-GB", 20240315)]
        [InlineData("03/04/2024", "en-US", 20240304)]
        [InlineData("2024-12-01", "en-GB", 20241201)]
        [InlineData("31/02/2024", "en-GB", 0)]
        [InlineData("", "en-GB", 0)]
        [InlineData(null, "en-GB", 0)]
        public void DateToNumber_GivesYyyyMMdd_Or0(string text, string culture, long expected)
        {
            Assert.Equal(expected, InCulture(culture, () => VbFunction.DateToNumber(text)));
        }

        /// <summary>
        /// 202403150 has nine digits and expects empty strings from both methods, like 0; 20240315
        /// is expected as 15/03/2024 day first and 2024/03/15 year first.
        /// </summary>
        [Theory]
        [InlineData(20240315, "15/03/2024", "2024/03/15")]
        [InlineData(0, "", "")]
        [InlineData(202403150, "", "")]
        public void NumberToDate_SplitsOnlyEightDigits(long number, string dayFirst, string yearFirst)
        {
            Assert.Equal(dayFirst, VbFunction.NumberToDate(number));
            Assert.Equal(yearFirst, VbFunction.NumberToDateStandard(number));
        }

        /// <summary>
        /// SQL text is expected as MM-dd-yyyy whatever the en-GB input order, with any time
        /// dropped, and IsDate should be false exactly where the SQL text is empty.
        /// </summary>
        [Theory]
        [InlineData("15/03/2024", "03-15-2024", true)]
        [InlineData("2024-03-15 10:30", "03-15-2024", true)]
        [InlineData("not a date", "", false)]
        [InlineData("", "", false)]
        [InlineData(null, "", false)]
        public void GetSQLDate_IsMonthFirst_AndIsDateAgrees(string text, string sqlDate, bool isDate)
        {
            Assert.Equal(sqlDate, InCulture("en-GB", () => VbFunction.GetSQLDate(text)));
            Assert.Equal(isDate, InCulture("en-GB", () => VbFunction.IsDate(text)));
        }

        [Theory]
        [InlineData(5, true)]
        [InlineData(true, true)]
        [InlineData("12.5", true)]
        [InlineData("12a", false)]
        [InlineData(null, false)]
        public void IsNumeric_TakesNumbersBooleansAndNumericText(object value, bool expected)
        {
            Assert.Equal(expected, InCulture("en-GB", () => VbFunction.IsNumeric(value)));
            // Run outside InCulture: a DateTime is expected to be non-numeric under any culture.
            Assert.False(VbFunction.IsNumeric(DateTime.Today));
        }

        /// <summary>
        /// With isNumber true, null becomes 0 rather than the default, yet an empty string still
        /// takes the default; non-empty values like abc and 7 pass through.
        /// </summary>
        [Theory]
        [InlineData(null, false, "", "")]
        [InlineData(null, true, "", 0)]
        [InlineData("", true, "N/A", "N/A")]
        [InlineData("abc", true, "N/A", "abc")]
        [InlineData(7, false, "", 7)]
        public void CheckNull_ReplacesOnlyEmptyValues(object value, bool isNumber, string defaultValue, object expected)
        {
            Assert.Equal(expected, VbFunction.CheckNull(value, isNumber, defaultValue));
        }

        [Theory]
        [InlineData("abcdef", 3, "abc", "def")]
        [InlineData("ab", 5, "ab", "ab")]
        [InlineData(null, 2, null, "")]
        public void LeftRight_CutToLength(string value, int length, string left, string right)
        {
            Assert.Equal(left, VbFunction.Left(value, length));
            Assert.Equal(right, VbFunction.Right(value, length));
            // A negative length is expected to give the same as the positive one; for null, Left
            // returns null but Right returns an empty string.
            Assert.Equal(left, VbFunction.Left(value, -length));
        }
    }
}
