/*
 * Request carrying DSGVO configuration rows to add or update as a compressed DataSet byte array.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class AddOrUpdateDSGVOConfigurationRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
