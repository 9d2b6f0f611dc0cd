/*
 * Request message selecting a contact person image; the person index and the image index are both
 * nullable and may be omitted.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class GetContactPersonImageRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public long? ContactPersonIndex { get; set; }

		[DataMember]
		public long? ImageIndex { get; set; }
	}

}
