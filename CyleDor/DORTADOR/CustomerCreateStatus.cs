/*
 * Results of creating a customer; Rejected, not Success, is the zero default.
 */
namespace CyleDor.DORTADOR
{
	public enum CustomerCreateStatus
	{
		Rejected,
		Success,
		Error,
		LicenseNumberDuplicate,
		EmailAddressDuplicate,
		CustomerDuplicate
	}
}
