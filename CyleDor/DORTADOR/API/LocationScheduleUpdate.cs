/*
 * A LocationSchedule with an optional ValidFrom to ValidTo date range.
 */
using System;

namespace CyleDor.DORTADOR.API
{
	public class LocationScheduleUpdate : LocationSchedule
	{
		public DateTime? ValidFrom { get; set; }
		public DateTime? ValidTo { get; set; }
	}
}
