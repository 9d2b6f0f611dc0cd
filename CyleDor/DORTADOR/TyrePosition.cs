/*
 * Wheel positions of a tyre; Unkown is the zero default.
 */
namespace CyleDor.DORTADOR
{
	public enum TyrePosition
	{
		Unkown,
		FrontRight,
		FrontLeft,
		BackRight,
		BackLeft
	}
}
