/*
 * Response contract that carries the consignment state as a ConsignmentState value set by the
 * service.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    public class GetConsignmentStateResponse : ServiceResponse
    {
       [DataMember]
        public ConsignmentState ConsignmentState { get; set; }
    }
}
