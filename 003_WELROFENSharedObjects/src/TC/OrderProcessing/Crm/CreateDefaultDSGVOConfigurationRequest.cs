/*
 * Request to create a default DSGVO configuration for the table named in TableName.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class CreateDefaultDSGVOConfigurationRequest : ServiceRequest
    {
        [DataMember]
        public string TableName { get; set; }
    }
}
