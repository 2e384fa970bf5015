namespace MelneVan.Common
{
    /// <summary>
    /// Created by Preloader.Load only so that the common code is loaded early.
    /// </summary>
    public class Preload
    {
    }
}
