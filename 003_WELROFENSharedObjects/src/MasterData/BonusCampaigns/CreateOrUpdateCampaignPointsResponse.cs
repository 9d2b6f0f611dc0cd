/*
 * Reply to a campaign points create-or-update call, which reports the outcome through a single
 * boolean flag.
 */
namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
	using System.Runtime.Serialization;

	using WELROFEN.Globals.Web;

	[DataContract]
	public class CreateOrUpdateCampaignPointsResponse : ServiceResponse
	{
		[DataMember]
		public bool Success { get; set; }
	}
}
