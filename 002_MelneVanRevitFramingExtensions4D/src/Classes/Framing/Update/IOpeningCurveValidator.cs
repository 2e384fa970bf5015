using Autodesk.Revit.DB;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides whether an opening curve is taken into the frame.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
