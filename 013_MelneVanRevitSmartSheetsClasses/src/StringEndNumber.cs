/*
 * Holds a number taken from the end of a string and builds the zero padding that brings a new
 * number back to the original digit width.
 */
namespace MelneVan.Revit.SmartSheets.Classes
{
    using System;

    public class StringEndNumber
    {
        public int Index { get; set; }

        public String Number { get; set; }

        public int OriginalNumberLength { get; set; }

        public String GetStringToPad( int number ) {
            String numberTest;

            numberTest = number.ToString();

            // Pads to the original width: original length 4 with number 7 gives "000".
            if (OriginalNumberLength - numberTest.Length == 1)
                return "0";
            else if (OriginalNumberLength - numberTest.Length > 1)
                return new String('0', OriginalNumberLength - numberTest.Length);

            // Reached when the number is already as wide as the original or wider, so original
            // length 2 with number 123 gives no padding.
            return "";
        }
    }
}
