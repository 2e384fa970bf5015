using System;

namespace MelneVan.Utilities
{
	/// <summary>
	/// Comparisons of floating point values.
	/// </summary>
	public static class DoubleUtilities
	{
		/// <summary>
		/// True when the two values differ by no more than the tolerance.
		/// </summary>
		public static bool IsDoublesEqual(double first, double second, double tolerance = 1e-9)
		{
			return Math.Abs(first - second) <= tolerance;
		}
	}
}
