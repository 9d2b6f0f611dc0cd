/*
 * Requests deletion of protocol data, passing the item update failure entries as plain strings.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class DeleteProtocolDataRequest : ServiceRequest
    {
        [DataMember]
        public List<string> ItemUpdateFailure { get; set; }
    }
}
