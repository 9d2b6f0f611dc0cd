/*
 * Every property is nullable, so each one can be left unset on its own. From and To are longs, not
 * DateTime. DisplayType, RepetitionType and AppointmentType resolve to the enums of the enclosing
 * CyleDor.DORTADOR namespace.
 */
namespace CyleDor.DORTADOR.API
{
	/// <summary>
	/// Extra appointment fields for Garletix.
	/// </summary>
	public class AdditionalGarletixAppointmentInformation
	{
		public long? From { get; set; }
		public long? To { get; set; }
		public string Subject { get; set; }
		public string Information { get; set; }
		public DisplayType? DisplayType { get; set; }
		public long? Number { get; set; }
		public long? ReferenceNumber { get; set; }
		public string EmailAddress { get; set; }
		public bool? EmailReminder { get; set; }
		public string PhoneNumber { get; set; }
		public bool? PhoneReminder { get; set; }
		public RepetitiveType? RepetitionType { get; set; }
		public AppointmentType? AppointmentType { get; set; }
	}
}
