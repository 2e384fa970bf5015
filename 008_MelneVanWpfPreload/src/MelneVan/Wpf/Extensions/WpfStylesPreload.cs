namespace MelneVan.Wpf.Extensions
{
    /// <summary>
    /// Created by Preloader.Load only so that the code of MelneVan.Wpf.Extensions is loaded early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
