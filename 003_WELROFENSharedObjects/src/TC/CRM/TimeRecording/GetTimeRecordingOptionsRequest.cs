/*
 * Asks for the time recording options of one employee, chosen by EmployeeIndex, which is zero
 * unless set.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.CRM.TimeRecording
{
    [DataContract]
    public class GetTimeRecordingOptionsRequest : ServiceRequest
    {

        [DataMember]
        public long EmployeeIndex { get; set; }

    }
}
