namespace MelneVan.Wpf.Styles
{
    /// <summary>
    /// Theme kinds that have a resource set of their own.
    /// </summary>
    public enum ThemeType
    {
        Light,
        Dark
    }
}
