/*
 * Service answer to assigning a serial number and posting stock, holding one completion flag.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Whether it was done.
    /// </summary>
    [DataContract]
    public class AssignSerialToWorkStepItemAndDoStockPostingResponse : ServiceResponse
    {
        /// <summary>
        /// Plain bool, false unless set.
        /// </summary>
        [DataMember]
        public bool IsDone { get; set; }
    }
}
