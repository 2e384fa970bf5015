// Stand-in for the CAD program's API (Autodesk.Revit.UI): the document as the user interface
// shows it, with its active view. Not the add-in's code.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public partial class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public View ActiveView { get; set; }
    }
}
