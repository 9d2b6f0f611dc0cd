/*
 * Storage answer for a mounting partner; None is the zero default, distinct from NoInfo.
 */
namespace CyleDor.DORTADOR.API
{
	public enum MountingPartnerStorageInfo
	{
		None,
		Yes,
		No,
		NoInfo
	}
}
