namespace MelneVan.Wpf.Preload.Controls
{
    /// <summary>
    /// Created by Preloader.Load only so that the controls' code is loaded early.
    /// </summary>
    public class Preload
    {
    }
}
