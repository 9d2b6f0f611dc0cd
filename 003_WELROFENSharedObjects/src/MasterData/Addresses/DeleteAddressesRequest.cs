/*
 * Request message carrying the collection of address indices that one delete call should remove.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.Addresses
{

	[DataContract]
	public class DeleteAddressesRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public IEnumerable<long> Indizes { get; set; }
	}

}
