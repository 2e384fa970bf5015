using MelneVan.Revit.FramingExtensions4D.Forms.RP;

namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Settings tab of one nogging row.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Zero-based position of the row among the noggings.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Caption suffix for a row: nothing for the first (index 0 or less), then " II", " III", ...
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
                return "";
            int[] values = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            string[] numerals = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            int number = index + 1;
            var sb = new System.Text.StringBuilder(" ");
            for (int i = 0; i < values.Length; i++)
            {
                while (number >= values[i])
                {
                    sb.Append(numerals[i]);
                    number -= values[i];
                }
            }
            return sb.ToString();
        }
    }
}
