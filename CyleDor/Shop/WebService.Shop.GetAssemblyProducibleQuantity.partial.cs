/*
 * Defines the request and reply for asking how many units of an assembly item can be produced,
 * optionally limited to a set of stock numbers.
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
	public class GetAssemblyProducibleQuantityRequest : ServiceRequest
	{
		[DataMember]
		public long ItemIndex { get; set; }

		[DataMember]
		public IEnumerable<long> StockNumbers { get; set; }

		[DataMember]
		public bool WithQuantityOfAssemblyStock { get; set; }
	}

	[DataContract]
	public class GetAssemblyProducibleQuantityResponse : Response
	{
		/// <summary>
		/// One decimal per long key, returned next to the single ProducibleQuantity figure;
		/// dictionary keys cannot repeat.
		/// </summary>
		[DataMember]
		public Dictionary<long, decimal> ProducibleQuantities { get; set; }

		[DataMember]
		public decimal ProducibleQuantity { get; set; }
	}
}
