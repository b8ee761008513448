using System;

namespace AppControls
{
    /// <summary>
    /// Writes an amount in words for printed letters, in the Indian grouping (crore, lakh,
    /// thousand, hundred): 1234567.5 gives "Twelve Lakh Thirty Four Thousand Five Hundred Sixty
    /// Seven and Fifty Paise". The sign is ignored; paise are rounded to two places.
    /// </summary>
    public static class MyNumberConverter
    {
        private static readonly string[] Units = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        public static string ConvertAmountToWord(double vAmount)
        {
            decimal amount = Math.Round((decimal)Math.Abs(vAmount), 2);
            long rupees = (long)Math.Floor(amount);
            int paise = (int)((amount - rupees) * 100);
            string words = NumberToWords(rupees);
            if (paise > 0)
                words += " and " + NumberToWords(paise) + " Paise";
            return words;
        }

        private static string NumberToWords(long vNumber)
        {
            if (vNumber < 20)
                return Units[vNumber];
            if (vNumber < 100)
                return Tens[vNumber / 10] + (vNumber % 10 > 0 ? " " + Units[vNumber % 10] : "");
            if (vNumber < 1000)
                return Units[vNumber / 100] + " Hundred" + (vNumber % 100 > 0 ? " " + NumberToWords(vNumber % 100) : "");
            if (vNumber < 100000)
                return NumberToWords(vNumber / 1000) + " Thousand" + (vNumber % 1000 > 0 ? " " + NumberToWords(vNumber % 1000) : "");
            if (vNumber < 10000000)
                return NumberToWords(vNumber / 100000) + " Lakh" + (vNumber % 100000 > 0 ? " " + NumberToWords(vNumber % 100000) : "");
            return NumberToWords(vNumber / 10000000) + " Crore" + (vNumber % 10000000 > 0 ? " " + NumberToWords(vNumber % 10000000) : "");
        }
    }
}
