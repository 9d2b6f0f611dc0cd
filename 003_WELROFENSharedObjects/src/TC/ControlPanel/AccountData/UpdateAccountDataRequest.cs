/*
 * Sends one AccountData record, identified by its own nullable index, to be updated.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.AccountData
{
    [DataContract]
    public class UpdateAccountDataRequest : ServiceRequest
    {
        [DataMember]
        public AccountData AccountData { get; set; }
    }
}
