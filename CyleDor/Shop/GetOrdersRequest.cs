/*
 * Order search request: a customer number plus optional filters, three delivery-state flags, a
 * UseUserExit switch and optional paging.
 */
using LC.Globals;
using System;
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetOrdersRequest : ServiceRequest
	{

		[DataMember]
		public long CustomerNumber { get; set; }

		/// <summary>
		/// This filter is nullable, so it has three states: null, true or false.
		/// </summary>
		[DataMember]
		public bool? IsWebOrder { get; set; }

		[DataMember]
		public DateTime? CreateDate { get; set; }

		[DataMember]
		public string SearchTerm { get; set; }

		[DataMember]
		public bool IsDelivered { get; set; }

		[DataMember]
		public bool IsPartialDelivered { get; set; }

		[DataMember]
		public bool IsNotDelivered { get; set; }

		[DataMember]
		public bool UseUserExit { get; set; }

		/// <summary>
		/// Page and PageSize are nullable here, unlike the int paging in the detailed requests.
		/// </summary>
		[DataMember]
		public int? Page { get; set; }

		[DataMember]
		public int? PageSize { get; set; }

	}
}
