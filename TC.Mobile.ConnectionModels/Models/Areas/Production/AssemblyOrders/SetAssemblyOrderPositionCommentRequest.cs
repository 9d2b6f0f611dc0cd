using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Sets the comment of an assembly order position.
    /// </summary>
    [DataContract]
    public class SetAssemblyOrderPositionCommentRequest : ServiceRequest
    {
        [DataMember]
        public long? AssemblyOrderPositionInx { get; set; }

        [DataMember]
        public string Text { get; set; }
    }
}
