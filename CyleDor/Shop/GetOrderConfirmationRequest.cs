/*
 * Order confirmation request carrying an order number, a layout, a report title and a UseUserExit
 * switch that is false unless set.
 */
using LC.Globals;
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetOrderConfirmationRequest : ServiceRequest
	{
		[DataMember]
		public long OrderNumber { get; set; }
		
		[DataMember]
		public string Layout { get; set; }

		[DataMember]
		public bool UseUserExit { get; set; }
		
		[DataMember]
		public string ReportTitle { get; set; }
	}
}
