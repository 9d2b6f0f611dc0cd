/*
 * Pairs one date with its AvailabilityState.
 */
using System;

namespace CyleDor.DORTADOR.API
{
	public class LocationDayState
	{
		public DateTime Date { get; set; }
		public AvailabilityState Availability { get; set; }
	}
}
