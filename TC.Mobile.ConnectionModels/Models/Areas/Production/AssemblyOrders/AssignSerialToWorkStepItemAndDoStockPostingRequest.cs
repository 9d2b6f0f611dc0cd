using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Assigns a serial number to a consumption position and posts its stock.
    /// </summary>
    [DataContract]
    public class AssignSerialToWorkStepItemAndDoStockPostingRequest : ServiceRequest
    {
        [DataMember]
        public long? AssemblyOrderPositionInx { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }
    }
}
