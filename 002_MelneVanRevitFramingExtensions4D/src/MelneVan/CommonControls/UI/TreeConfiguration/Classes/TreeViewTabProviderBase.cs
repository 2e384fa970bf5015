namespace MelneVan.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of a configuration tree window: its key, its caption and the caption of its group box.
    /// </summary>
    public class TreeViewTabProviderBase
    {
        /// <summary>
        /// Key the window uses to find the tab's content; several tabs may share it.
        /// </summary>
        public string TAG { get; set; }

        public string DisplayName { get; set; }

        public string GroupBoxDisplayName { get; set; }
    }
}
