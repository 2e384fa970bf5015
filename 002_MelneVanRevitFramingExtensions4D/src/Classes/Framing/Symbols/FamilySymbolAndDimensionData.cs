using Autodesk.Revit.DB;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    /// <summary>
    /// The family symbol chosen for a framing item; null when none was found.
    /// </summary>
    public class FamilySymbolAndDimensionData
    {
        public FamilySymbolAndDimensionData(FamilySymbol symbol)
        {
            Symbol = symbol;
        }

        public FamilySymbol Symbol { get; }
    }
}
