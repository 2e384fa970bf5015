namespace MelneVan.Wpf.Preload.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of the modeless help tool tip window; Preloader.Load creates it to load its code
    /// early.
    /// </summary>
    public class HelpItem
    {
    }
}
