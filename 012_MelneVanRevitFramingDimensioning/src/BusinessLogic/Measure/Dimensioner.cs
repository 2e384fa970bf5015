using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace MelneVan.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Creates dimensions in a document.
    /// </summary>
    public class Dimensioner
    {
        private Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// Type of the dimensions made; null takes the document's default.
        /// </summary>
        public DimensionType DimensionType { get; set; }

        /// <summary>
        /// One dimension from the start to the end of the element's location line; none for an
        /// element not placed along a line.
        /// </summary>
        public IList<Dimension> DimensionEndToEnd(Element element, View view)
        {
            IList<Dimension> retVal = new List<Dimension>();

            if (element.Location is LocationCurve locationCurve)
            {
                Curve curve = locationCurve.Curve;
                Line line = Line.CreateBound(curve.GetEndPoint(0), curve.GetEndPoint(1));

                ReferenceArray references = new ReferenceArray();
                references.Append(curve.GetEndPointReference(0));
                references.Append(curve.GetEndPointReference(1));

                retVal.Add(DimensionType != null
                    ? _doc.Create.NewDimension(view, line, references, DimensionType)
                    : _doc.Create.NewDimension(view, line, references));
            }

            return retVal;
        }
    }
}
