/*
 * Builds the resource sets for theming: one common set shared by every theme, plus one set per
 * theme type, filled in at construction.
 */
using System.Collections.Generic;

namespace MelneVan.Wpf.Styles
{
    class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();

            // Dictionary.Add throws on a repeated key, so each theme type maps to exactly one
            // resource set.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
