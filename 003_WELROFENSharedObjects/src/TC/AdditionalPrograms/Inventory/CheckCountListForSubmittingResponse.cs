/*
 * Reply holding one CanSubmit flag, which stays false when the responder never sets it.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class CheckCountListForSubmittingResponse : ServiceResponse
    {
        [DataMember]
        public bool CanSubmit { get; set; }
    }
}
