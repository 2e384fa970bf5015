/*
 * Names three regression curve shapes: linear, logarithmic and power.
 */
namespace MelneVan.Utilities.Regression
{	
	public enum RegressionType
	{
		Linear,
		Logarithmic,
		Power
	}
}
