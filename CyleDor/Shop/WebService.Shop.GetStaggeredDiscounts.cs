/*
 * Defines the reply that carries staggered discount rows. Each StaggeredDiscountData row ties an
 * item index, VAT code and Quantity to an optional Discount or Rate, with optional OU number,
 * currency, customer, From–To window and campaign, a code and a discountable flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using WELROFEN.DBAccess;
using LC.Globals;
using LC.LCFunctions;
using WELROFEN.SmartMethods;
using TC.Mobile.ConnectionModels;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetStaggeredDiscountsResponse : Response
	{
		[DataMember]
		public List<StaggeredDiscountData> StaggeredDiscounts { get; set; }
	}

	[DataContract]
	public class StaggeredDiscountData
	{
		[DataMember]
		public long ItemIndex { get; set; }
		[DataMember]
		public int ItemVATCode { get; set; }
		/// <summary>
		/// Discount and Rate are both nullable, and this type neither requires one of them nor
		/// forbids both.
		/// </summary>
		[DataMember]
		public decimal? Discount { get; set; }
		[DataMember]
		public decimal? Rate { get; set; }
		[DataMember]
		public decimal Quantity { get; set; }
		[DataMember]
		public int? OUNumber { get; set; }
		[DataMember]
		public string CurrencyCode { get; set; }
		[DataMember]
		public int Code { get; set; }
		[DataMember]
		public long? CustomerNumber { get; set; }
		/// <summary>
		/// From and To are independent nullable dates, so a row can have an open start or an open
		/// end.
		/// </summary>
		[DataMember]
		public DateTime? From { get; set; }
		[DataMember]
		public DateTime? To { get; set; }
		[DataMember]
		public string Campaign { get; set; }
		[DataMember]
		public bool IsDiscountable { get; set; }
	}
}
