/*
 * Request for the DSGVO configuration of the table named in TableName.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetDSGVOConfigurationRequest : ServiceRequest
    {
        [DataMember]
        public string TableName { get; set; }
    }
}
