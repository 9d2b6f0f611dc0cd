/*
 * Reply to a bonus point invalidation, which reports the outcome through one boolean flag.
 */
namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
	using System.Runtime.Serialization;

	using WELROFEN.Globals.Web;

	[DataContract]
	public class InvalidateCustomerBonusPointsResponse : ServiceResponse
	{
		[DataMember]
		public bool Success { get; set; }
	}
}
