/*
 * Generic contract: given one item of type T, give back the dimensions made for it.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace MelneVan.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Dimensions one item.
    /// </summary>
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
