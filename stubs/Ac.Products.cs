// Stand-in for the maker's shared framework (Ac.Products): an installed component and its
// parameters. Not the add-in's code.
using System.Collections.Generic;

namespace Ac.Products
{
    public class Component
    {
        public List<Parameter> Parameters { get; set; } = new List<Parameter>();
    }

    public class Parameter
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
