/*
 * Response message returning the contact person indices reported as deleted, together with a
 * status value for the delete.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class DeleteContactPersonsResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public IEnumerable<long> DeletedIndizes { get; set; }

		[DataMember]
		public ContactPersonDeleteStatus Status { get; set; }
	}

}
