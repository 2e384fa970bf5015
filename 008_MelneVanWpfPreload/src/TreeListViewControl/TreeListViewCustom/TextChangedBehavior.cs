namespace MelneVan.Wpf.Preload.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Text change behaviour of the tree list view; Preloader.Load creates it to load its code early.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
