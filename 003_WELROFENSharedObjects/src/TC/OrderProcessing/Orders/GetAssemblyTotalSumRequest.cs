using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// request for calculation of the total sum of an assembly
    /// </summary>
    [DataContract]
    public class GetAssemblyTotalSumRequest : ServiceRequest {
        /// <summary>
        /// Order that holds the assembly. It is nullable, so an unset value is sent as null rather
        /// than 0.
        /// </summary>
        [DataMember]
        public long? OrderInx { get; set; }
        [DataMember]
        public long? APosInx { get; set; }
        /// <summary>
        /// Decides which price basis the sums in the response are built from.
        /// </summary>
        [DataMember]
        public GetAssemblyTotalSumType CalculationType { get; set; }
    }
}
