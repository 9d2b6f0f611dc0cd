/*
 * Repetition interval of an appointment; None is the zero default.
 */
namespace CyleDor.DORTADOR
{
	public enum RepetitiveType
	{
		None,
		Daily,
		Weekly,
		Monthly,
		Yearly
	}
}
