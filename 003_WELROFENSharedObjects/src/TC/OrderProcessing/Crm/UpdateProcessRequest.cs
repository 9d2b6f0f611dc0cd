/*
 * Request to update a process, sending the process rows as an uncompressed DataSet in dsProcess,
 * the same shape as AddProcessRequest.
 */
using System.Data;
using WELROFEN.Globals.WorkFlow;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class UpdateProcessRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public DataSet dsProcess { get; set; }
    }
}
