/*
 * Request and response for cancelling a project transfer stock posting. Every identifier in the
 * request is nullable. The response adds no members, so the outcome reaches the caller only
 * through what ServiceResponse carries.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    using WELROFEN.SmartMethods;

    using WELROFEN.Globals;
    using WELROFEN.Globals.Web;


    [DataContract]
    public class CancelProjektTransferStockPostingRequest : ServiceRequest
    {

        [DataMember]
        public long? AssemblyOrderInx { get; set; }

        [DataMember]
        public long? WithdrawalStockNumber { get; set; }

        [DataMember]
        public long? ProjectNumber { get; set; }

    }

    [DataContract]
    public class CancelProjektTransferStockPostingResponse : ServiceResponse
    {
    }
}
