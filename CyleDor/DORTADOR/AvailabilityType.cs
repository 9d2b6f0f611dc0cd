/*
 * Slot availability kinds; Empty is the zero default.
 */
namespace CyleDor.DORTADOR
{
	public enum AvailabilityType
	{
		Empty,
		Available,
		WebNotAvailable,
		NotAvailable
	}
}
