/*
 * Holds the WCF request and reply for customer-specific item data. The request selects by item
 * index, customer item number and a CustomerItemDataType, and the reply returns the matches as a
 * list of CustomerItemData.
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
	public class GetCustomerItemsRequest : ServiceRequest
	{
		[DataMember]
		public long ItemIndex { get; set; }

		[DataMember]
		public string CustomerItemNumber { get; set; }

		[DataMember]
		public CustomerItemDataType Type { get; set; }
	}

	[DataContract]
	public class GetCustomerItemsResponse : Response
	{
		[DataMember]
		public List<CustomerItemData> CustomerItems { get; set; }
	}
}
