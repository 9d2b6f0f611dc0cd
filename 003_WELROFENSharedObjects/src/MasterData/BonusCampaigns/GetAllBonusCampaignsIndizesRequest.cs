using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage der Indizes aller Bonuskampagnen
    /// </summary>
    [DataContract]
    public class GetAllBonusCampaignsIndizesRequest : ServiceRequest
    {
    }
}
