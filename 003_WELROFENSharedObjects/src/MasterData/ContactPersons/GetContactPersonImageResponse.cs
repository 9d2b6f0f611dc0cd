/*
 * Response message carrying raw image bytes together with the index of the image they belong to.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class GetContactPersonImageResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public byte[] Image { get; set; }

		[DataMember]
		public long? ImageIndex { get; set; }
	}

}
