/*
 * Pairs a Revit element with a KeyValue so the two travel together as one object with public,
 * writable fields.
 */
using MelneVan.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace MelneVan.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util {
	public class ElementAndKeyValue {
		public Element   Element;
		public KeyValue KeyValue;

		/// <summary>
		/// Stores both arguments as given, without checking either for null.
		/// </summary>
		public ElementAndKeyValue (Element element, KeyValue keyValue) {
			Element  = element;
			KeyValue = keyValue;
		}
	}
}
