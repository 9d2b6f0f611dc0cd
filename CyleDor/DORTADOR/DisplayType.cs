/*
 * How an appointment slot is shown; Free is the zero default.
 */
namespace CyleDor.DORTADOR
{
	public enum DisplayType
	{
		Free,
		Reserved,
		Occupied,
		Absent
	}
}
