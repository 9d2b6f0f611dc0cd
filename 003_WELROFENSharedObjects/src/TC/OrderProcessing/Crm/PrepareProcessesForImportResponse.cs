/*
 * Reply carrying the prepared CRM processes as a compressed DataSet byte array.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class PrepareProcessesForImportResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedCrmProcessesDataSet { get; set; }
    }
}
