/*
 * Asks for one account record by its index, which here is not nullable.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.AccountData
{
    [DataContract]
    public class GetAccountDataRequest : ServiceRequest
    {
        [DataMember]
        public long Inx { get; set; }
    }
}
