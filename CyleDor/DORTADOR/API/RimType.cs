/*
 * Rim material; NotSpecified is the zero default.
 */
namespace CyleDor.DORTADOR.API
{
	public enum RimType
	{
		NotSpecified,
		Steel,
		Alloy
	}
}
