/*
 * Request carrying source data for a process import as a compressed DataSet byte array.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class PrepareProcessesForImportRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedSourceDataSet { get; set; }
    }
}
