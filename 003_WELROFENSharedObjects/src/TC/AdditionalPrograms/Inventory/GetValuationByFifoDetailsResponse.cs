/*
 * Reply that returns only a file name string, not the details themselves.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetValuationByFifoDetailsResponse : ServiceResponse
    {
        [DataMember]
        public string FileName { get; set; }
    }
}
