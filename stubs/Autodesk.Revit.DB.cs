// Stand-in for the CAD program's API (Autodesk.Revit.DB): the core geometry and element types the
// add-in calls, with real geometry. The classes are partial so the other stand-in files can add the
// members of their own area. Not the add-in's code.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static XYZ Zero => new XYZ(0, 0, 0);
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator *(XYZ a, double d) => new XYZ(a.X * d, a.Y * d, a.Z * d);

        public double DistanceTo(XYZ other) => Math.Sqrt((X - other.X) * (X - other.X) + (Y - other.Y) * (Y - other.Y) + (Z - other.Z) * (Z - other.Z));

        public override string ToString() => "(" + X.ToString("0.000000000") + ", " + Y.ToString("0.000000000") + ", " + Z.ToString("0.000000000") + ")";
    }

    public abstract partial class Curve
    {
        public abstract XYZ GetEndPoint(int index);
        public double Length => GetEndPoint(0).DistanceTo(GetEndPoint(1));
    }

    public partial class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;

        private Line(XYZ start, XYZ end)
        {
            _start = start;
            _end = end;
        }

        /// <summary>
        /// Any two points are accepted here, even equal ones; Revit's Line.CreateBound throws when
        /// the points are closer than its short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

        public override XYZ GetEndPoint(int index)
        {
            if (index == 0) return _start;
            if (index == 1) return _end;
            throw new ArgumentOutOfRangeException(nameof(index));
        }
    }

    public partial class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal;
            Origin = origin;
        }

        public XYZ Normal { get; }
        public XYZ Origin { get; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
    }

    public partial class ElementId : IEquatable<ElementId>
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public static ElementId InvalidElementId => new ElementId(-1);
        public long Value { get; }

        public bool Equals(ElementId other) => !(other is null) && other.Value == Value;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString();
    }

    public partial class Element
    {
        private static long _lastId;

        /// <summary>A new element gets the next free id and a unique id of its own.</summary>
        public Element()
        {
            // Ids here come from one process-wide counter as soon as an element is constructed,
            // with or without a document; in Revit the document assigns the id when it creates the
            // element.
            Id = new ElementId(++_lastId);
            UniqueId = Guid.NewGuid().ToString();
        }

        public ElementId Id { get; set; }
        public string UniqueId { get; set; }
        public virtual string Name { get; set; }
        public Document Document { get; internal set; }
    }

    public partial class ElementType : Element
    {
    }

    public partial class FamilySymbol : ElementType
    {
        public string FamilyName { get; set; }
    }

    /// <summary>Keeps its elements by id.</summary>
    public partial class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();

        public IEnumerable<Element> Elements => _elements.Values;

        /// <summary>Stands for the CAD program's element creation: the element joins this document.</summary>
        public T Add<T>(T element) where T : Element
        {
            element.Document = this;
            _elements[element.Id] = element;
            return element;
        }

        public Element GetElement(ElementId id) => id != null && _elements.TryGetValue(id, out var element) ? element : null;

        public Element GetElement(string uniqueId)
        {
            foreach (var element in _elements.Values)
                if (element.UniqueId == uniqueId)
                    return element;
            return null;
        }
    }

    public partial class Reference
    {
        public Reference(Element element)
        {
            ElementId = element.Id;
        }

        public ElementId ElementId { get; }
    }
}
