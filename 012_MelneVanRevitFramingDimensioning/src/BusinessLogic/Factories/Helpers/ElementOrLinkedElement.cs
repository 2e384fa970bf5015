namespace MelneVan.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers
{
    /// <summary>
    /// An element of the document or of a linked model, as a batch of elements to tag holds it.
    /// </summary>
    public class ElementOrLinkedElement
    {
    }
}
