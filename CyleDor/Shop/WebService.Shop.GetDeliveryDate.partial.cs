/*
 * Defines the request and reply for a delivery date calculation. The request gives an item, a
 * quantity, a customer, a reference DateTime and five bool switches, and the reply returns an
 * optional date, an optional time window, a DeliveryDateStatus and an optional delivery time.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using LC.Globals;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetDeliveryDateRequest : ServiceRequest
	{
		[DataMember]
		public long ItemIndex { get; set; }

		[DataMember]
		public decimal Quantity { get; set; }

		[DataMember]
		public long CustomerNumber { get; set; }

		[DataMember]
		public DateTime DateTime { get; set; }

		/// <summary>
		/// When a caller omits one of these Use flags from the message, the deserialized value is
		/// false.
		/// </summary>
		[DataMember]
		public bool UseTourCalculation { get; set; }

		[DataMember]
		public bool UseItemSupplierDeliveryTime { get; set; }

		[DataMember]
		public bool UseSupplierDeliveryTime { get; set; }

		[DataMember]
		public bool UseAssemblyItemProducibleQuantity { get; set; }

		[DataMember]
		public bool UseInfoDb { get; set; }
	}

	[DataContract]
	public class GetDeliveryDateResponse : Response
	{
		[DataMember]
		public DateTime? DeliveryDate { get; set; }

		/// <summary>
		/// TimeFrom and TimeTo are nullable, so a reply can carry a date with no time window.
		/// </summary>
		[DataMember]
		public TimeSpan? TimeFrom { get; set; }

		[DataMember]
		public TimeSpan? TimeTo { get; set; }

		[DataMember]
		public DeliveryDateStatus DeliveryDateStatus { get; set; }

		[DataMember]

		public int? DeliveryTime { get; set; }
	}


}
