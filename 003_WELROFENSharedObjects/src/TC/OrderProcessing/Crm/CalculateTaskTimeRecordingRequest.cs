/*
 * Request to calculate time recording for one task, named by a non-nullable Index, so an unset
 * Index goes out as 0.
 */
using System;
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class CalculateTaskTimeRecordingRequest : ServiceRequest
    {
        [DataMember]
        public long Index { get; set; }
    }
}
