using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// A frame as the framing engine leaves it in a document: its beams by unique id, the wall
    /// info when its host is a wall, and its bracing group segments.
    /// </summary>
    public class TotalFrame
    {
        private static readonly ConditionalWeakTable<Document, List<TotalFrame>> FramesByDocument = new ConditionalWeakTable<Document, List<TotalFrame>>();

        public List<string> BeamUids { get; } = new List<string>();

        public CommonWallFrameInfo CommonWallFrameInfo { get; set; }

        public List<BracingGroupSegment> BracingGroupSegments { get; } = new List<BracingGroupSegment>();

        /// <summary>
        /// The frames the document holds; the framing engine adds each frame it builds. A null
        /// document throws.
        /// </summary>
        public static List<TotalFrame> GetFrames(Document doc)
        {
            return FramesByDocument.GetOrCreateValue(doc);
        }

        /// <summary>
        /// The first bracing group segment that braces the beam with that unique id, or null.
        /// </summary>
        public BracingGroupSegment FindBracingGroupSegmentByBeamUid(string uid)
        {
            return BracingGroupSegments.FirstOrDefault(segment => segment.BeamUids.Contains(uid));
        }
    }
}
