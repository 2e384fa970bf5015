namespace MelneVan.Revit.FramingExtensions4D.Classes.PartConfiguration
{
    /// <summary>
    /// Sheathing settings the sheathing tabs refresh their images from.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
