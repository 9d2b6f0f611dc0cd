/*
 * Asks for the tracking links of one order number.
 */
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetTrackingLinksRequest : ServiceRequest
	{
        [DataMember]
        public long OrderNumber { get; set; }
    }
}
