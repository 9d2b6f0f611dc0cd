/*
 * Reply to a bonus campaign customer deletion, which reports the outcome as one boolean flag.
 */
namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
	using System.Runtime.Serialization;

	using WELROFEN.Globals.Web;

	[DataContract]
	public class DeleteBonusCampaignCustomerResponse : ServiceResponse
	{
		[DataMember]
		public bool Success { get; set; }
	}
}
