/*
 * Request contract carrying a list of bonus campaign points for the service to create or update.
 */
namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	using WELROFEN.Globals.Web;

	[DataContract]
	public class CreateOrUpdateCampaignPointsRequest : ServiceRequest
	{
		[DataMember]
		public List<BonusCampaignPoints> Points { get; set; }
	}
}
