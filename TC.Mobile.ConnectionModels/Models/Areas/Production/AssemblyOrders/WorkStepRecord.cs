using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// A record value of the current work step.
    /// </summary>
    [DataContract]
    public class WorkStepRecord
    {
        [DataMember]
        public long? Inx { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
