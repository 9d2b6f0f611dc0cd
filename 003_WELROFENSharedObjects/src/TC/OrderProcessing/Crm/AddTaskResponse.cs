/*
 * Reply to adding a task that returns the new task's index as a double and the task rows in
 * dsTask.
 */
using System.Data;
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class AddTaskResponse : AutomatedTaskServiceResponse
    {
        [DataMember]
        public double TaskInx { get; set; }

        [DataMember]
        public DataSet dsTask { get; set; }
    }
}
