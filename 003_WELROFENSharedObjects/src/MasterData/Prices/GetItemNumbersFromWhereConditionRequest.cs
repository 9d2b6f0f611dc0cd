/*
 * Passes a where condition as raw text and asks for the item numbers that match it.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetItemNumbersFromWhereConditionRequest : ServiceRequest
    {
        [DataMember]
        public string Where { get; set; }
    }
}
