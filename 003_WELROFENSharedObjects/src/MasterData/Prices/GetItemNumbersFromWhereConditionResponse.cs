/*
 * Returns item numbers as strings, answering the where condition sent with the matching request.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetItemNumbersFromWhereConditionResponse : ServiceResponse
    {
        [DataMember]
        public List<string> ItemNumbers { get; set; }
    }
}
