// Stand-in for the CAD program's API (Autodesk.Revit.DB): element parameters and the filtered
// collector the framing code reads family symbols with. Not the add-in's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    /// <summary>A named value of an element, in internal units.</summary>
    public partial class Parameter
    {
        private double _value;

        public double AsDouble() => _value;

        public bool Set(double value)
        {
            _value = value;
            return true;
        }
    }

    public partial class Element
    {
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();

        /// <summary>The element's parameter of that name, or null when it has none.</summary>
        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var parameter) ? parameter : null;

        /// <summary>Stands for the family definition that gives the element a parameter: adds it, or gives the one it has.</summary>
        public Parameter AddParameter(string name)
        {
            if (!_parameters.TryGetValue(name, out var parameter))
                _parameters[name] = parameter = new Parameter();
            return parameter;
        }
    }

    /// <summary>The elements of a document, narrowed by the filters applied to it.</summary>
    public partial class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        /// <summary>Keeps only elements of the given class or a class derived from it.</summary>
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType).ToList();
            return this;
        }

        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
