/*
 * Picks the family symbol for a custom join item. A rotated item whose position is set to
 * automatic depth by joining is sized by the connecting layer width, unless that width is zero.
 * While it does so, the type's external-depth flag is turned on and then restored. Every other
 * item is sized by the core layer width.
 */
using Autodesk.Revit.DB;
using MelneVan.Utilities;
using MelneVan.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using MelneVan.Revit.FramingExtensions4D.Classes.Framing.Symbols;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData result;
            // A connecting width equal to zero, within DoubleUtilities' tolerance, sends even a
            // rotated automatic item to the core-width branch.
            if (groupItem.JoinItemDefinition.Rotate90 && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining && !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0.0))
            {
                //Set internal framing width conformed to the connecting layer
                bool internalWidthDefinitionSetting = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                result = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                // Putting the saved value back leaves the type definition as it was for anything
                // that reads the flag afterwards.
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = internalWidthDefinitionSetting;
            }
            else
            {
                result = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }
            return result;
        }
    }
}
