using System.Collections.Generic;

namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// One segment of a frame's bracing group: the beams it braces, by unique id.
    /// </summary>
    public class BracingGroupSegment
    {
        public List<string> BeamUids { get; } = new List<string>();
    }
}
