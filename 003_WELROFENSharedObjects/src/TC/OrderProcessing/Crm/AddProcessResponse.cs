/*
 * Reply to adding a process that returns the number and index of the new process, the indexes of
 * the tasks created with it, and the process DataSet.
 */
using System.Collections.Generic;
using System.Data;
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class AddProcessResponse : AutomatedTaskServiceResponse
    {
        [DataMember]
        public double ProcessNumber { get; set; }

        [DataMember]
        public double ProcessInx { get; set; }

        /// <summary>
        /// Each entry is a task index held as a double; the list stays null unless the sender fills
        /// it.
        /// </summary>
        [DataMember]
        public List<double> CreatedTaskInxList { get; set; }

        [DataMember]
        public DataSet dsProcess { get; set; }
    }
}
