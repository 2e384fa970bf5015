// Stand-in for the CAD program's API (Autodesk.Revit.DB): walls, wall types, their compound
// structure of layers, and materials. Not the add-in's code.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class Material : Element
    {
    }

    /// <summary>One layer of a compound structure; it may have no material.</summary>
    public partial class CompoundStructureLayer
    {
        public ElementId MaterialId { get; set; } = ElementId.InvalidElementId;
    }

    /// <summary>The layers of a wall type, exterior first.</summary>
    public partial class CompoundStructure
    {
        private readonly List<CompoundStructureLayer> _layers;

        private CompoundStructure(IList<CompoundStructureLayer> layers)
        {
            _layers = new List<CompoundStructureLayer>(layers);
        }

        public static CompoundStructure CreateSimpleCompoundStructure(IList<CompoundStructureLayer> layers) => new CompoundStructure(layers);

        public IList<CompoundStructureLayer> GetLayers() => new List<CompoundStructureLayer>(_layers);
    }

    public partial class WallType : ElementType
    {
        private CompoundStructure _structure;

        /// <summary>Null for a type without layers (curtain walls and the like).</summary>
        public CompoundStructure GetCompoundStructure() => _structure;

        public void SetCompoundStructure(CompoundStructure structure) => _structure = structure;
    }

    public partial class Wall : Element
    {
        public WallType WallType { get; set; }
    }
}
