/*
 * Sends category data to the service as one opaque byte array, to be added or updated.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class AddOrUpdateCategoriesRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
