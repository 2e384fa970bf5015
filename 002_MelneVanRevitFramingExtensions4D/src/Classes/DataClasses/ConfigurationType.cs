namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The kind of framing configuration.
    /// </summary>
    public enum ConfigurationType
    {
        Wood,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting,
        HorizontalNailer,
        VerticalNailer
    }
}
