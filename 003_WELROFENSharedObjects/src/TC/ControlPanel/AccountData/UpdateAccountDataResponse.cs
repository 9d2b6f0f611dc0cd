/*
 * Returns the nullable index of the account record after the update call.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.AccountData
{
    [DataContract]
    public class UpdateAccountDataResponse : ServiceResponse
    {
        [DataMember]
        public long? AccountDataIndex { get; set; }
    }
}
