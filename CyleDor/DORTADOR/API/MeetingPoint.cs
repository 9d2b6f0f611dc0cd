/*
 * A meeting point with an ID, a name and a list of vehicle type strings.
 */
using System.Collections.Generic;


namespace CyleDor.DORTADOR.API
{
	public class MeetingPoint
	{
		public long MeetingPointID { get; set; }
		public string MeetingPointName { get; set; }
		public List<string> VehicleTypes { get; set; }
	}


}
