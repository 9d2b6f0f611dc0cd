/*
 * Response message carrying the indices of the contact persons reported as duplicates of the
 * checked one.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class CheckDuplicateContactPersonResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public List<long> DuplicateContactPersonIndizes { get; set; }
	}

}
