using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Sets the value of a work step record.
    /// </summary>
    [DataContract]
    public class UpdateAssemblyOrderPositionRecordValueRequest : ServiceRequest
    {
        [DataMember]
        public long? Inx { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
