/*
 * Asks the service for a customer's bonus points; the customer number is nullable, so it may be
 * sent empty.
 */
namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetCustomerBonusPointsRequest : ServiceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }
    }
}
