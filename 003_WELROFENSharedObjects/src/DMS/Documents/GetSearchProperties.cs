/*
 * Contract for fetching search properties: the request sends nothing of its own, and the response
 * returns them packed in a compressed data set byte array.
 */
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    /// <summary>
    /// Request object.
    /// </summary>
    [DataContract]
    public class GetSearchPropertiesRequest : ServiceRequest
    {
    }

    /// <summary>
    /// Response object.
    /// </summary>
    [DataContract]
    public class GetSearchPropertiesResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet
        {
            get;
            set;
        }
    }
}
