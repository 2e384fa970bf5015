// Stand-in for the CAD program's API (Autodesk.Revit.DB and Autodesk.Revit.Creation): views,
// element locations, dimensions and their types, tags, and dimension creation through
// Document.Create. Dimensions measure for real between their references. Not the add-in's code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class View : Element
    {
    }

    public partial class DimensionType : ElementType
    {
    }

    public partial class IndependentTag : Element
    {
    }

    /// <summary>Where an element is placed.</summary>
    public partial class Location
    {
    }

    /// <summary>The location of an element placed along a curve (beams, walls).</summary>
    public partial class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; set; }
    }

    public partial class Element
    {
        public Location Location { get; set; }
    }

    public abstract partial class Curve
    {
        /// <summary>A reference to the end point at index, for dimensioning.</summary>
        public Reference GetEndPointReference(int index) => new Reference(GetEndPoint(index));
    }

    public partial class Reference
    {
        internal Reference(XYZ point)
        {
            ElementId = ElementId.InvalidElementId;
            GlobalPoint = point;
        }

        /// <summary>The point the reference stands at; null for a reference to a whole element.</summary>
        public XYZ GlobalPoint { get; }
    }

    public partial class ReferenceArray
    {
        internal readonly List<Reference> Items = new List<Reference>();

        public void Append(Reference reference) => Items.Add(reference);
    }

    /// <summary>A linear dimension in a view.</summary>
    public partial class Dimension : Element
    {
        public View View { get; internal set; }
        public DimensionType DimensionType { get; internal set; }

        /// <summary>The measured length; null for a dimension of several segments.</summary>
        public double? Value { get; internal set; }
    }

    public partial class Document
    {
        private Autodesk.Revit.Creation.Document _create;

        /// <summary>Creates new elements in this document.</summary>
        public Autodesk.Revit.Creation.Document Create => _create ?? (_create = new Autodesk.Revit.Creation.Document(this));
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    /// <summary>Creation of elements in a document.</summary>
    public partial class Document
    {
        private readonly Autodesk.Revit.DB.Document _document;

        internal Document(Autodesk.Revit.DB.Document document)
        {
            _document = document;
        }

        /// <summary>A dimension of the document's default type: the first dimension type it holds.</summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references)
        {
            return NewDimension(view, line, references, _document.Elements.OfType<DimensionType>().FirstOrDefault());
        }

        /// <summary>
        /// Dimensions the references along the line in the view. Two references give one value: the
        /// distance between their points measured along the line.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            if (view == null) throw new ArgumentNullException(nameof(view));
            if (line == null) throw new ArgumentNullException(nameof(line));
            if (references == null || references.Items.Count < 2) throw new ArgumentException("At least two references are needed.", nameof(references));

            XYZ direction = line.GetEndPoint(1) - line.GetEndPoint(0);
            double length = line.Length;
            double? value = null;
            if (references.Items.Count == 2)
            {
                XYZ a = references.Items[0].GlobalPoint;
                XYZ b = references.Items[1].GlobalPoint;
                if (a == null || b == null) throw new ArgumentException("A reference has no point to measure from.", nameof(references));
                XYZ d = b - a;
                value = Math.Abs(d.X * direction.X + d.Y * direction.Y + d.Z * direction.Z) / length;
            }

            return _document.Add(new Dimension
            {
                View = view,
                DimensionType = dimensionType,
                Value = value
            });
        }
    }
}
