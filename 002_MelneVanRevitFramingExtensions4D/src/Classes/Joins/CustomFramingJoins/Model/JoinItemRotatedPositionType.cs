namespace MelneVan.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// Where a rotated join item's depth comes from: its own type, or the layer it joins.
    /// </summary>
    public enum JoinItemRotatedPositionType
    {
        DepthByType,
        AutomaticDepthByJoining
    }
}
