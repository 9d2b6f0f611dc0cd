/*
 * Links the task given by TaskInx to a process number; both values are non-nullable longs.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class UpdateTaskAfterProcessCreationRequest : ServiceRequest
    {
        [DataMember]
        public long TaskInx { get; set; }

        [DataMember]
        public long ProcessNumber { get; set; }
    }
}
