/*
 * One day's opening and closing times, each held as a TimeSpan.
 */
using System;

namespace CyleDor.DORTADOR.API
{
	public class LocationScheduleDay
	{
		public TimeSpan OpeningTime { get; set; }
		public TimeSpan ClosingTime { get; set; }
	}
}
