/*
 * Request message naming one contact person by index whose mailing activities are to be deleted.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class DeleteMailingActivitiesByConstactPersonRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public long ContactPersonInx { get; set; }
	}

}
