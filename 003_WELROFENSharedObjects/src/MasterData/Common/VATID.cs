/*
 * Data contract bundling the VAT identification details referenced from an address; strings and
 * nullable value types let each detail stay unset when unknown.
 */
using System.Runtime.Serialization;
using System;

namespace WELROFEN.SharedObjects.MasterData.Common
{
	[DataContract]
	public class VATID
	{

		[DataMember]
		public string VATIDCode { get; set; }

		[DataMember]
		public DateTime? VATIDDate { get; set; }

		[DataMember]
		public bool? VATIDThirdPartyContract { get; set; }

		[DataMember]
		public string VATIDCountry { get; set; }

		[DataMember]
		public int? VATIDDeliveryType { get; set; }
	}


}
