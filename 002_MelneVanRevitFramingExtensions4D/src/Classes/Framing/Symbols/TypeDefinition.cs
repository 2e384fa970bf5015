using System.Linq;
using Autodesk.Revit.DB;
using MelneVan.Utilities;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    /// <summary>
    /// The family type a framing item is made of.
    /// </summary>
    public class TypeDefinition
    {
        /// <summary>
        /// Name of the family symbols' parameter that holds their width.
        /// </summary>
        public const string WidthParameterName = "Width";

        public string FamilyName { get; set; }
        public string TypeName { get; set; }

        /// <summary>
        /// True when the item's size comes from what it is placed in, so the symbol is chosen by
        /// width; false to use the named type.
        /// </summary>
        public bool IsDepthDefinedByExternalSources { get; set; }

        /// <summary>
        /// The document's symbol of this family: the one of the given width when the depth is
        /// defined from outside, otherwise the one of this type's name; null when there is none.
        /// </summary>
        public FamilySymbol GetSymbol(Document doc, double width)
        {
            var symbols = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>().Where(symbol => symbol.FamilyName == FamilyName);
            if (IsDepthDefinedByExternalSources)
            {
                return symbols.FirstOrDefault(symbol => symbol.LookupParameter(WidthParameterName) is Parameter parameter && DoubleUtilities.IsDoublesEqual(parameter.AsDouble(), width));
            }
            return symbols.FirstOrDefault(symbol => symbol.Name == TypeName);
        }
    }
}
