using MelneVan.SmartBrowser.Mui;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// Gets the string for the current language from the add-in's table; an empty default
        /// gives the English text.
        /// </summary>
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return SmartBrowserMui.GetString(mlCode, defaultValue);
        }
    }
}
