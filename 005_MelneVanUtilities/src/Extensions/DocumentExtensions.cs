using Autodesk.Revit.DB;
using MelneVan.ElementUtils;

namespace MelneVan.Utilities.Extensions
{
	/// <summary>
	/// Document helpers that take an element id's number.
	/// </summary>
	public static class DocumentExtensions
	{
		/// <summary>
		/// The element with the id number, or null when the document has none.
		/// </summary>
		public static Element GetElement(this Document doc, long id)
		{
			return doc.GetElement(ElementIdWrapper.Create(id));
		}
	}
}
