/*
 * Request message naming one contact person by index whose mailing attributes are to be deleted.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class DeleteMailingAttributesByConstactPersonRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public long ContactPersonInx { get; set; }
	}

}
