/*
 * Request for deleting devaluation positions that carries one nullable Inx, held as a double.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class DeleteDevaluationPositionsRequest : ServiceRequest
    {
        [DataMember]
        public double? Inx { get; set; }
    }
}
