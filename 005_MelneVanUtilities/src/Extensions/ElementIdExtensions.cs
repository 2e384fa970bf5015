using Autodesk.Revit.DB;

namespace MelneVan.Utilities.Extensions
{
	/// <summary>
	/// Element id helpers that read the same on every version of the CAD API.
	/// </summary>
	public static class ElementIdExtensions
	{
		/// <summary>
		/// The id's number.
		/// </summary>
		public static long IntOrLong(this ElementId id)
		{
			return id.Value;
		}
	}
}
