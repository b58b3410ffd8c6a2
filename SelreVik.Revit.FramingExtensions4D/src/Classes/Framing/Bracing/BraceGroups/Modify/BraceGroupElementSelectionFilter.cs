/*
 * Limits a Revit pick to elements that the wrapped stud filter accepts and that belong to a
 * bracing group segment of their own frame. References are never accepted.
 */
using SelreVik.Revit.FramingExtensions4D.Classes.DataClasses;
using SelreVik.Revit.FramingExtensions4D.Classes.Selection;
using SelreVik.Revit.FramingExtensions4D.Classes.Services.Search;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace SelreVik.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        private readonly ISelectionFilter _studFilter;
        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }
        
        public bool AllowElement(Element elem)
        {
            // The wrapped filter runs first, so the frame lookup below runs only for elements it
            // accepts.
            if (!_studFilter.AllowElement(elem)) return false;

            try
            {
                TotalFrame totalFrame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                // The element passes only if its frame has common wall info and a bracing group
                // segment matches the element's unique id. Any exception during the lookup falls
                // through to rejection.
                if (totalFrame?.CommonWallFrameInfo != null && totalFrame.FindBracingGroupSegmentByBeamUid(elem.UniqueId) != null)
                {
                    return true;
                }
            }
            catch { }

            return false;
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            return false;
        }
    }
}
