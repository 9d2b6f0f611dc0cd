/*
 * Request naming a count list position and the lot number to delete from it. No quantity is sent,
 * unlike the add and update requests.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class DeleteCountListLotNumberRequest : ServiceRequest
    {
        [DataMember]
        public long? CountListPositionInx { get; set; }
        [DataMember]
        public string LotNumber { get; set; }
    }
}
