using Autodesk.Revit.DB;

namespace MelneVan.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// How an element is dimensioned.
    /// </summary>
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
