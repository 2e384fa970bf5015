using Autodesk.Revit.UI;

namespace MelneVan.ElementExtentions
{
    /// <summary>
    /// Holds the document the user works in.
    /// </summary>
    public class DocumentContainer
    {
        public UIDocument UiDoc { get; }

        public DocumentContainer(UIDocument uiDoc)
        {
            UiDoc = uiDoc;
        }
    }
}
