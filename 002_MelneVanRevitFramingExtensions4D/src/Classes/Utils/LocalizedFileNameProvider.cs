using System.Globalization;
using System.IO;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// Puts the current UI language in place of the "_X" at the end of the name:
        /// "Tab_2D_X.png" gives "Tab_2D_DE.png" in German; the invariant culture counts as English.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string name = Path.GetFileNameWithoutExtension(fileName);
            if (!name.EndsWith("_X"))
                return fileName;

            string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            if (language == "iv")
                language = "en";
            return name.Substring(0, name.Length - 1) + language.ToUpperInvariant() + Path.GetExtension(fileName);
        }
    }
}
