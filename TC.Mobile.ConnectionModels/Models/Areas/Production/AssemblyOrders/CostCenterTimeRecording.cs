using System;
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// A time recording of an employee on a cost center for an assembly order.
    /// </summary>
    [DataContract]
    public class CostCenterTimeRecording
    {
        [DataMember]
        public long? AssemblyOrderIndex { get; set; }

        [DataMember]
        public long? CostCenterNumber { get; set; }

        [DataMember]
        public long? EmployeeNumber { get; set; }

        [DataMember]
        public DateTime? ToDateTime { get; set; }
    }
}
