/*
 * Prints what the VbFunction helpers give for one sample date and a few sample values. The number
 * from DateToNumber is fed back into both NumberToDate forms, so the round trip can be compared.
 */
using System;
using Brimeria.VidyalayaWinFramework;

namespace FrameworkExample
{
    internal static class Program
    {
        private static void Main()
        {
            long number = VbFunction.DateToNumber("2024-03-15");
            Console.WriteLine("DateToNumber(\"2024-03-15\") = " + number);
            Console.WriteLine("NumberToDate(" + number + ") = " + VbFunction.NumberToDate(number));
            Console.WriteLine("NumberToDateStandard(" + number + ") = " + VbFunction.NumberToDateStandard(number));
            Console.WriteLine("GetSQLDate(\"2024-03-15\") = " + VbFunction.GetSQLDate("2024-03-15"));
            Console.WriteLine("IsNumeric(\"12.5\") = " + VbFunction.IsNumeric("12.5") + ", IsDate(\"today\") = " + VbFunction.IsDate("today"));
            // Shows what CheckNull returns for null when its flag is set.
            Console.WriteLine("CheckNull(null, true) = " + VbFunction.CheckNull(null, true));
        }
    }
}
