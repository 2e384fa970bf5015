/*
 * Implements the opening-curve validator without checks, so every curve passed in counts as valid
 * for framing.
 */
using Autodesk.Revit.DB;


namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            return true;
        }
    }
}
