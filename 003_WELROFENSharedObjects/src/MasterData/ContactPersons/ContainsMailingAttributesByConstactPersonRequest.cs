/*
 * Request message identifying one contact person by index for a check on mailing attributes.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class ContainsMailingAttributesByConstactPersonRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public long ContactPersonInx { get; set; }
	}

}
