using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage der Bonuskampange
    /// </summary>
    [DataContract]
    public class GetAllBonusCampaignsRequest : ServiceRequest
    {
    }
}
