/*
 * Request message listing the indices of the contact persons that one batch lookup should return.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class GetContactPersonsRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public List<long> ContactPersonIndizes { get; set; }
	}

}
