/*
 * Returns one AccountData record, which, as a reference, may be null.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.AccountData
{
    [DataContract]
    public class GetAccountDataResponse : ServiceResponse
    {
        [DataMember]
        public AccountData AccountData { get; set; }
    }
}
