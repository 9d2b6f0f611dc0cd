/*
 * Request carrying the nullable date per which the devaluation is to be executed.
 */
using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class ExecuteDevaluationRequest : ServiceRequest
    {
        [DataMember]
        public DateTime? DevaluationPer { get; set; }
    }
}
