using Autodesk.Revit.DB;
using MelneVan.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using MelneVan.Revit.FramingExtensions4D.Classes.Framing.Symbols;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// Chooses the family symbol of a custom join item from the widths of the layers it joins.
    /// </summary>
    public interface IFamilySymbolAndDimensionDataProvider
    {
        FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth);
    }
}
