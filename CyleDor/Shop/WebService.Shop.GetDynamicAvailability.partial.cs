/*
 * Carries the request and reply for a dynamic availability check of one item across a list of
 * stock numbers, with an optional From–To range and quantity. The reply says whether anything was
 * found, in which calendar week and with what available quantity.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using LC.Globals;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetDynamicAvailabilityRequest : ServiceRequest
	{
		[DataMember]
		public List<long> StockNumbers { get; set; }

		[DataMember]
		public long ItemIndex { get; set; }

		/// <summary>
		/// From and To are separately nullable, so either end of the range can be left open.
		/// </summary>
		[DataMember]
		public DateTime? From { get; set; }

		[DataMember]
		public DateTime? To { get; set; }

		[DataMember]
		public decimal? Quantity { get; set; }
	}

	[DataContract]
	public class GetDynamicAvailabilityResponse : Response
	{
		[DataMember]
		public string CalendarWeek { get; set; }

		[DataMember]
		public bool HasFound { get; set; }

		[DataMember]
		public decimal QuantityAvailable { get; set; }
	}
}
