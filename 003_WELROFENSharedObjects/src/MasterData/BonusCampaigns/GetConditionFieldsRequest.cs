using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Anfrage um das Bonuskampagnen-Meta-Objekt abzurufen
    /// </summary>
    [DataContract]
    public class GetConditionFieldsRequest : ServiceRequest
    {
    }
}
