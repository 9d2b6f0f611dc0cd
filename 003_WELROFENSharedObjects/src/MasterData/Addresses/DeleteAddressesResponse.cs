/*
 * Response message returning the collection of address indices reported back as deleted by a
 * delete call.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.Addresses
{

	[DataContract]
	public class DeleteAddressesResponse : WELROFEN.Globals.Web.ServiceResponse
	{
		
		[DataMember]
		public IEnumerable<long> DeletedIndizes { get; set; }
	}
	
}
