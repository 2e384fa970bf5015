namespace MelneVan.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// How an item sits in a custom join.
    /// </summary>
    public class JoinItemDefinition
    {
        /// <summary>
        /// True when the item is turned a quarter turn about its axis.
        /// </summary>
        public bool Rotate90 { get; set; }

        /// <summary>
        /// Where the depth of a rotated item comes from.
        /// </summary>
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
    }
}
