/*
 * Declares the WCF contracts for reading the parts of an assembly item: the request holds one item
 * index, and the reply holds a long-keyed dictionary of strings whose keys cannot repeat.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using LC.Globals;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetAssemblyPartsRequest : ServiceRequest
	{
		[DataMember]
		public long ItemIndex { get; set; }
	}

	[DataContract]
	public class GetAssemblyPartsResponse : Response
	{
		[DataMember]
		public Dictionary<long, string> ItemIndizesAndNumbers { get; set; }
	}
}
