using Autodesk.Revit.DB;

namespace MelneVan.ElementUtils
{
    /// <summary>
    /// Makes element ids from their numbers the same way on every version of the CAD API.
    /// </summary>
    public static class ElementIdWrapper
    {
        /// <summary>
        /// The element id with the number.
        /// </summary>
        public static ElementId Create(long id)
        {
            return new ElementId(id);
        }
    }
}
