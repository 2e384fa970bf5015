namespace MelneVan.Wpf.Styles
{
    /// <summary>
    /// Created by Preloader.Load only so that the styles' code is loaded early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
