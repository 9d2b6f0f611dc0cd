/*
 * Holds opening hours as one LocationScheduleDay per weekday in seven named properties rather than
 * a collection. LocationScheduleUpdate inherits this shape and adds a validity range.
 */
namespace CyleDor.DORTADOR.API
{
	public class LocationSchedule
	{
		public LocationScheduleDay Monday { get; set; }
		public LocationScheduleDay Tuesday { get; set; }
		public LocationScheduleDay Wednesday { get; set; }
		public LocationScheduleDay Thursday { get; set; }
		public LocationScheduleDay Friday { get; set; }
		public LocationScheduleDay Saturday { get; set; }
		public LocationScheduleDay Sunday { get; set; }
	}
}
