/*
 * Tyre seasons; Unkown is the zero default.
 */
namespace CyleDor.DORTADOR
{
	public enum TyreType
	{
		Unkown,
		Summer,
		Winter,
		AllSeason
	}
}
