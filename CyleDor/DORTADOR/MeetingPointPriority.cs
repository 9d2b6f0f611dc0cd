/*
 * Priority levels whose numeric values rise from Low (0) to Critical (3).
 */
namespace CyleDor.DORTADOR
{
	public enum MeetingPointPriority
	{
		Low,
		Normal,
		High,
		Critical
	}
}
