/*
 * Response message reporting with one boolean flag whether the duplicate update succeeded.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class UpdateDuplicateContactPersonsResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public bool Success { get; set; }
	}

}
