using MelneVan.Revit.FramingExtensions4D.Classes.Framing.Symbols;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// An item of a custom join: how it sits in the join, and the type it is made of.
    /// </summary>
    public class CustomJoinItemWithType
    {
        public JoinItemDefinition JoinItemDefinition { get; set; } = new JoinItemDefinition();
        public TypeDefinition TypeDefinition { get; set; } = new TypeDefinition();
    }
}
