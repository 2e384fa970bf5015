namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations
{
    /// <summary>
    /// The types an opening member is layered from, as saved in the configuration.
    /// </summary>
    public class LayeredTypes
    {
        /// <summary>
        /// One layer's type as saved: its identity and size.
        /// </summary>
        public class SerializedType
        {
            public string TypeName { get; set; }
            public string TypeFamilyName { get; set; }
            public string TypeUID { get; set; }
            public double Width { get; set; }
            public double Depth { get; set; }
        }
    }
}
