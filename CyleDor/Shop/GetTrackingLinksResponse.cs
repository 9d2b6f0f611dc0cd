/*
 * Returns the tracking links of an order as a list of TrackingLinkData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using LC.Globals;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetTrackingLinksResponse : Response
	{
        [DataMember]
        public List<TrackingLinkData> TrackingLinks { get; set; }
    }
}
