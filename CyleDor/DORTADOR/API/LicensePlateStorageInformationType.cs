/*
 * Whether storage is recorded for a license plate; Unknown is the zero default.
 */
namespace CyleDor.DORTADOR.API
{
	public enum LicensePlateStorageInformationType
	{
		Unknown,
		NoStorage,
		Storage
	}
}
