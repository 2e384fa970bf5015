namespace MelneVan.Utilities.Properties
{
	/// <summary>
	/// Default folder names under application data, used when the session holds none.
	/// </summary>
	internal static class Resources
	{
		internal static string ApplicationData_ProductE65 => "MelneVan";

		internal static string ApplicationData_SubProductE65 => "Common";
	}
}
