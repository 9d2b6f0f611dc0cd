/*
 * Returns a single flag; Exists is a plain bool, so an unset value reads as false.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals;
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class ExistsNewNewsEntriesResponse : ServiceResponse
    {
        [DataMember]
        public bool Exists { get; set; }
    }
}
