/*
 * Order creation request holding one OrderData plus a set of boolean switches and optional gift
 * card references, all serialized as data members on top of ServiceRequest.
 */
using LC.Globals;
using System.Collections.Generic;
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class CreateOrderRequest : ServiceRequest
	{
		/// <summary>
		/// Every switch in this class is a plain bool, so any switch the caller omits arrives as
		/// false.
		/// </summary>
		[DataMember]
		public bool UseMasterDataStockNumber { get; set; }

		[DataMember]
		public bool UseAutomaticConsignment { get; set; }

		[DataMember]
		public bool WriteFollowUpItemInformation { get; set; }

		[DataMember]
		public bool MaintainPriceCode { get; set; }

		[DataMember]
		public bool UseBaseStockNumberOnSubItems { get; set; }

		[DataMember]
		public bool UseContactPerson { get; set; }

		[DataMember]
		public bool IsOffer { get; set; }

		[DataMember]
		public bool UseCustomerOrganizationalUnit { get; set; }
		
		[DataMember]
		public List<string> GiftCardReferences { get; set; }

		/// <summary>
		/// The order payload itself; the flags around it travel alongside it in the same message.
		/// </summary>
		[DataMember]
		public OrderData Order { get; set; }

		[DataMember]
		public bool UseWebOrderNumberAsOrderNumber { get; set; }

		[DataMember]
		public bool CreateDeliveryNoteAndInvoice { get; set; }


	}
}
