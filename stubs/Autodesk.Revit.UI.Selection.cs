// Stand-in for the CAD program's API (Autodesk.Revit.UI.Selection): the filter a pick operation
// asks which elements and references the user may pick. Not the add-in's code.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);

        bool AllowReference(Reference reference, XYZ position);
    }
}
