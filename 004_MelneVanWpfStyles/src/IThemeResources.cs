namespace MelneVan.Wpf.Styles
{
    /// <summary>
    /// A set of theme resources: the shared one or one per theme kind.
    /// </summary>
    interface IThemeResources
    {
    }
}
