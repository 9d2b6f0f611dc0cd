/*
 * Names the bonus point records to invalidate by their long indexes and sends a free-text
 * explanation with them.
 */
namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	using WELROFEN.Globals.Web;

	[DataContract]
	public class InvalidateCustomerBonusPointsRequest : ServiceRequest
	{
		[DataMember]
		public List<long> BonusPointIndizes { get; set; }

		[DataMember]
		public string Explanation { get; set; }
	}
}
