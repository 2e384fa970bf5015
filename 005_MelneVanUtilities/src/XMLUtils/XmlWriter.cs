/*
 * Two success-or-failure result codes, for validation and reading, with Success as zero.
 */
namespace MelneVan.Utilities.XMLUtils
{
	public enum ValidationResult
	{
		Success = 0,
		Failed = 1
	}

	public enum ReadResult
	{
		Success = 0,
		Failed = 1
	}

}
