/*
 * An open time slot from Begin to End, optionally tied to a location.
 */
using System;

namespace CyleDor.DORTADOR.API
{
	public class FreeAppointment
	{
		public long? LocationID { get; set; }
		public DateTime Begin { get; set; }
		public DateTime End { get; set; }
	}
}
