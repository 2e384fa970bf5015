namespace MelneVan.GeometryAnalyzer.Models
{
    /// <summary>
    /// One face of a part's current geometry.
    /// </summary>
    public class FaceInfo
    {
    }
}
