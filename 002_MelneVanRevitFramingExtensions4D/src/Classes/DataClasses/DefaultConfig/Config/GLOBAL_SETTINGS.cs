namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// Settings shared by every tool.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// When on, every settings tree node stays visible whatever the configuration hides.
        /// </summary>
        public static bool OPEN_ALL_TREE { get; set; }
    }
}
