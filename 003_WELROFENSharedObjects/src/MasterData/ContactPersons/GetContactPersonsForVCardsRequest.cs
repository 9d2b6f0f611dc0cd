/*
 * Request message selecting contact persons for vCard export by sales rep number, optionally
 * limited to those with a birthdate.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class GetContactPersonsForVCardsRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public long SalesRepNumber { get; set; }

		[DataMember]
		public bool OnlyWithBirthdate { get; set; }
	}

}
