/*
 * Limits a Revit pick to elements that the wrapped stud filter accepts and whose UniqueId matches
 * a bracing group segment in their frame. The stud filter runs first, so the frame lookup only
 * happens for elements it passes.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using MelneVan.Revit.FramingExtensions4D.Classes.DataClasses;
using MelneVan.Revit.FramingExtensions4D.Classes.Services.Search;

namespace MelneVan.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;

public class BraceGroupElementSelectionFilter : ISelectionFilter
{
    private readonly ISelectionFilter _studFilter;

    public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
    {
        _studFilter = studFilter;
    }
    
    public bool AllowElement(Element elem)
    {
        if (_studFilter.AllowElement(elem))
        {
            try
            {
                // Any exception in the lookup is swallowed, and the element is rejected.
                var totalFrame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                if (totalFrame != null)
                {
                    // Frames without common wall info are rejected before the segment search.
                    if (totalFrame.CommonWallFrameInfo is not null)
                    {
                        var bracingSegment = totalFrame.FindBracingGroupSegmentByBeamUid(elem.UniqueId);
                        if (bracingSegment is not null)
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        
        return false;
    }

    public bool AllowReference(Reference reference, XYZ position)
    {
        // Rejecting every reference limits the pick to whole elements.
        return false;
    }
}
