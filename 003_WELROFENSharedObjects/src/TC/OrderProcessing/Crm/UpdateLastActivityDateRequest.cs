/*
 * Sets the last activity date of the task given by TaskInx; both fields are required value types.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class UpdateLastActivityDateRequest : ServiceRequest
    {
        [DataMember]
        public long TaskInx { get; set; }

        [DataMember]
        public DateTime Date { get; set; }
    }
}
