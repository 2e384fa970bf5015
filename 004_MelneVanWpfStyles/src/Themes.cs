namespace MelneVan.Wpf.Styles
{
    /// <summary>
    /// Resources shared by every theme.
    /// </summary>
    class CommonTheme : IThemeResources
    {
    }

    class LightTheme : IThemeResources
    {
    }

    class DarkTheme : IThemeResources
    {
    }
}
