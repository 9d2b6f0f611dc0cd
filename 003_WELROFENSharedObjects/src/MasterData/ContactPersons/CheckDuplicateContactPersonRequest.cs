/*
 * Request message naming, by its index, the single contact person to check for duplicates.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class CheckDuplicateContactPersonRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public long ContactPersonIndex { get; set; }
	}

}
