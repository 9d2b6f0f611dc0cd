/*
 * Request message that carries a new DSGVO query as a compressed DataSet byte array.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class AddNewDSGVOQueryRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
