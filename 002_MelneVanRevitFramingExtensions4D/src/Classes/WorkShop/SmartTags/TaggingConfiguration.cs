namespace MelneVan.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// Settings applied to one batch of elements to tag.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
