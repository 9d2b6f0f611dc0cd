/*
 * Response contract that returns a nullable target index, which stays null when the service sets
 * no value.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class ForwardKanbanSignalResponse : ServiceResponse
    {
        [DataMember]
        public Int64? TargetInx { get; set; }
    }
}
