/*
 * Carries its input as one compressed data set byte array; the response lists the created file
 * names.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class CreateExportCustomsFilesRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
