using System.Linq;
using Autodesk.Revit.DB;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Services.Search
{
    public static class ExtractFrameRelatedDataFromElement
    {
        /// <summary>
        /// The frame, among those the document holds, that has the stud among its beams, or null.
        /// A null document means the stud's own; a stud in no document throws.
        /// </summary>
        public static TotalFrame GetFrameFromStud(Element stud, Document doc)
        {
            return TotalFrame.GetFrames(doc ?? stud.Document).FirstOrDefault(frame => frame.BeamUids.Contains(stud.UniqueId));
        }
    }
}
