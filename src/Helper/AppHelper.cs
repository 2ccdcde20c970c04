using System.Text;

namespace id.go.torlator.mhdoc.Helper
{
    public class AppHelper
    {
        private static readonly int[] RomanValues = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] RomanDigits = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        /// <summary>
        /// Roman numeral of a month number for the ${R} part of a letter number (3 gives "III").
        /// </summary>
        public static string ToRoman(int number)
        {
            var sb = new StringBuilder();
            for (var i = 0; i < RomanValues.Length; i++)
            {
                while (number >= RomanValues[i])
                {
                    sb.Append(RomanDigits[i]);
                    number -= RomanValues[i];
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// KeyPress filter for a coordinate: control keys, digits, one leading minus and one
        /// decimal point.
        /// </summary>
        public bool IsNumber(char keyChar, string currentText)
        {
            if (char.IsControl(keyChar) || char.IsDigit(keyChar)) return true;
            if (keyChar == '-') return currentText.Length == 0;
            if (keyChar == '.') return !currentText.Contains(".");
            return false;
        }
    }
}
