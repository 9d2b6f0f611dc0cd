/*
 * Fetches the configuration for a combination of customer, supplier and document type, each of
 * them nullable, and returns it as a compressed data set.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Configuration
{
    [DataContract]
    public class GetFullConfigDataRequest : ServiceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }
        [DataMember]
        public long? SupplierNumber { get; set; }
        [DataMember]
        public EdifactDocumentType? DocumentType { get; set; }
    }

    [DataContract]
    public class GetFullConfigDataResponse : ServiceResponse
    {
        /// <summary>
        /// Same byte[] shape as the data set sent by AddOrUpdateSupplierConfigDataRequest.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
