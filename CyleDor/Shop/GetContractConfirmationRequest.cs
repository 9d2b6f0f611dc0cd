/*
 * Asks for the contract confirmation of one order, naming a print profile as a string.
 */
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetContractConfirmationRequest : ServiceRequest
	{
		[DataMember]
		public long OrderNumber { get; set; }

		[DataMember]
		public string PrintProfile { get; set; }
	}
}
