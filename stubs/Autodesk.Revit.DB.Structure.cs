// Stand-in for the CAD program's API (Autodesk.Revit.DB.Structure): the structural material kinds
// the add-in reads. Only the members it names. Not the add-in's code.

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// The structural material of an element.
    /// </summary>
    public enum StructuralMaterialType
    {
        Steel,
        Wood
    }
}
