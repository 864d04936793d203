using System;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Numbers, amounts, months and dates in words, in English or (language "Guj") Gujarati,
    /// counted the Indian way: crore, lakh, thousand, hundred.
    /// </summary>
    public static class NumberToWord
    {
        #region Words
        private static readonly string[] EngOnes = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine",
            "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] EngTens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        // Gujarati names every number from 0 to 99 with its own word.
        private static readonly string[] Guj = ("શૂન્ય એક બે ત્રણ ચાર પાંચ છ સાત આઠ નવ દસ અગિયાર બાર તેર ચૌદ પંદર સોળ સત્તર અઢાર ઓગણીસ "
            + "વીસ એકવીસ બાવીસ તેવીસ ચોવીસ પચ્ચીસ છવ્વીસ સત્તાવીસ અઠ્ઠાવીસ ઓગણત્રીસ ત્રીસ એકત્રીસ બત્રીસ તેત્રીસ ચોત્રીસ પાંત્રીસ છત્રીસ સાડત્રીસ આડત્રીસ ઓગણચાલીસ "
            + "ચાલીસ એકતાલીસ બેતાલીસ તેતાલીસ ચુંમાલીસ પિસ્તાલીસ છેતાલીસ સુડતાલીસ અડતાલીસ ઓગણપચાસ પચાસ એકાવન બાવન ત્રેપન ચોપન પંચાવન છપ્પન સત્તાવન અઠ્ઠાવન ઓગણસાઠ "
            + "સાઠ એકસઠ બાસઠ ત્રેસઠ ચોસઠ પાંસઠ છાસઠ સડસઠ અડસઠ ઓગણસિત્તેર સિત્તેર એકોતેર બોતેર તોતેર ચુમોતેર પંચોતેર છોતેર સિત્યોતેર ઇઠ્યોતેર ઓગણાએંસી "
            + "એંસી એક્યાસી બ્યાસી ત્યાસી ચોર્યાસી પંચાસી છ્યાસી સિત્યાસી ઈઠ્યાસી નેવ્યાસી નેવું એકાણું બાણું ત્રાણું ચોરાણું પંચાણું છન્નું સત્તાણું અઠ્ઠાણું નવ્વાણું").Split(' ');

        private static readonly string[] EngMonths = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
        private static readonly string[] GujMonths = { "જાન્યુઆરી", "ફેબ્રુઆરી", "માર્ચ", "એપ્રિલ", "મે", "જૂન", "જુલાઈ", "ઓગસ્ટ", "સપ્ટેમ્બર", "ઓક્ટોબર", "નવેમ્બર", "ડિસેમ્બર" };
        #endregion

        /// <summary>
        /// A number from 0 to 99 in words. 0 gives "Zero", or an empty string with blnSkipZero.
        /// </summary>
        public static string OneToNinetyNineWord(int no, string sLng, bool blnSkipZero)
        {
            if (no < 0 || no > 99) return string.Empty;
            if (no == 0 && blnSkipZero) return string.Empty;
            if (sLng == "Guj") return Guj[no];
            if (no < 20) return EngOnes[no];
            return EngTens[no / 10] + (no % 10 == 0 ? "" : " " + EngOnes[no % 10]);
        }

        /// <summary>
        /// A whole number in words, e.g. 1234567 gives "Twelve Lakh Thirty Four Thousand Five
        /// Hundred Sixty Seven". A fraction is read as paise: 10.5 gives "Ten and Fifty Paise".
        /// </summary>
        public static string NoToWord(double no, string sLng)
        {
            bool guj = sLng == "Guj";
            string sign = no < 0 ? (guj ? "ઓછા " : "Minus ") : "";
            no = Math.Abs(no);
            long whole = (long)Math.Floor(no);
            int paise = (int)Math.Round((no - whole) * 100);
            if (paise == 100) { whole++; paise = 0; }
            string words = sign + WholeToWord(whole, sLng);
            if (paise > 0)
                words += guj ? " અને " + Guj[paise] + " પૈસા" : " and " + OneToNinetyNineWord(paise, sLng, true) + " Paise";
            return words;
        }

        /// <summary>
        /// An amount of money given as text, e.g. "250" gives "Rupees Two Hundred Fifty".
        /// </summary>
        public static string NoToWordRupees(string amount, string sLng)
        {
            double no;
            if (!double.TryParse(amount, out no)) return string.Empty;
            return (sLng == "Guj" ? "રૂપિયા " : "Rupees ") + NoToWord(no, sLng);
        }

        /// <summary>
        /// The name of month 1 to 12; any other number gives an empty string.
        /// </summary>
        public static string GetMonthName(int month, string sLng)
        {
            if (month < 1 || month > 12) return string.Empty;
            return sLng == "Guj" ? GujMonths[month - 1] : EngMonths[month - 1];
        }

        /// <summary>
        /// A dd/MM/yyyy date in words, e.g. "15/08/2010" gives "Fifteen August Two Thousand Ten".
        /// Text that is not such a date gives an empty string.
        /// </summary>
        public static string GetDateInWord(string date, string sLng)
        {
            string[] parts = (date ?? "").Trim().Split('/', '-', '.');
            int day, month, year;
            if (parts.Length != 3 || !int.TryParse(parts[0], out day) || !int.TryParse(parts[1], out month) || !int.TryParse(parts[2], out year)
                || day < 1 || day > 31 || month < 1 || month > 12 || year < 1)
                return string.Empty;
            return OneToNinetyNineWord(day, sLng, true) + " " + GetMonthName(month, sLng) + " " + WholeToWord(year, sLng);
        }

        /// <summary>
        /// True when the value's text is a date (as VbFunction.IsDate).
        /// </summary>
        public static bool IsDate(object inValue)
        {
            return VbFunction.IsDate(inValue);
        }

        private static string WholeToWord(long no, string sLng)
        {
            bool guj = sLng == "Guj";
            if (no == 0) return OneToNinetyNineWord(0, sLng, false);
            string words = "";
            long crore = no / 10000000;
            if (crore > 0) words += WholeToWord(crore, sLng) + (guj ? " કરોડ " : " Crore ");
            no %= 10000000;
            int lakh = (int)(no / 100000), thousand = (int)(no / 1000 % 100), hundred = (int)(no / 100 % 10), rest = (int)(no % 100);
            if (lakh > 0) words += OneToNinetyNineWord(lakh, sLng, true) + (guj ? " લાખ " : " Lakh ");
            if (thousand > 0) words += OneToNinetyNineWord(thousand, sLng, true) + (guj ? " હજાર " : " Thousand ");
            if (hundred > 0) words += OneToNinetyNineWord(hundred, sLng, true) + (guj ? " સો " : " Hundred ");
            if (rest > 0) words += OneToNinetyNineWord(rest, sLng, true);
            return words.Trim();
        }
    }
}
