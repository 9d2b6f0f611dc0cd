/*
 * Service answer listing an assembly order's open production lines as position records.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Open production lines.
    /// </summary>
    [DataContract]
    public class GetAssemblyOrderProductionLinesResponse : ServiceResponse
    {
        /// <summary>
        /// An array; nothing here keeps it non-null.
        /// </summary>
        [DataMember]
        public AssemblyOrderPosition[] AssemblyOrderPositions { get; set; }
    }
}
