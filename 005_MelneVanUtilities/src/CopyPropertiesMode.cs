/*
 * Three modes, named for matching properties by name, by attribute, or both.
 */
namespace MelneVan.Utilities
{
	public enum CopyPropertiesMode
	{
		PropertyName,
		PropertyMatchAttribute,
		PropertyNameAndMathAttribute

	}
}
