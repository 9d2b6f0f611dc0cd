/*
 * Describes a location with its address, default weekly opening hours, a date-bounded special
 * schedule in ActualSpecialOpeningHours, and its meeting points.
 */
using System.Collections.Generic;


namespace CyleDor.DORTADOR.API
{
	public class Location
	{
		public long LocationID { get; set; }
		public string LocationName { get; set; }
		public Address LocationAddress { get; set; }
		public LocationSchedule DefaultOpeningHours { get; set; }
		public LocationScheduleUpdate ActualSpecialOpeningHours { get; set; }
		public List<MeetingPoint> MeetingPoints { get; set; }
	}
}
