/*
 * Returns the requested bonus point records as a list of CustomerBonusPoints, sent through the
 * single data member below.
 */
namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetCustomerBonusPointsResponse : ServiceResponse
    {
        [DataMember]
        public List<CustomerBonusPoints> CustomerBonusPoints { get; set; }
    }
}
