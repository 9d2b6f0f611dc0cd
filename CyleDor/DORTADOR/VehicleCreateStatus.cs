/*
 * Results of creating a vehicle; Rejected, not Success, is the zero default.
 */
namespace CyleDor.DORTADOR
{
	public enum VehicleCreateStatus
	{
		Rejected,
		Success,
		Error,
		LicenseNumberDuplicate,
		CustomerNotFound
	}
}
