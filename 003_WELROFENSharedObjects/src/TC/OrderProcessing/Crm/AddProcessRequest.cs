/*
 * Request to add a process, sent with an uncompressed DataSet named dsProcess rather than a byte
 * array.
 */
using System.Data;
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class AddProcessRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public DataSet dsProcess { get; set; }
    }
}
