/*
 * Reply with the next task as a TaskInfo, together with its process context: process number and
 * type, customer or supplier number, and the contact person's index and name.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.OrderProcessing.Crm;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetNextTaskResponse : ServiceResponse
    {
        [DataMember]
        public TaskInfo Task { get; set; }
        [DataMember]
        public Nullable<double> ProcessNumber { get; set; }
        /// <summary>
        /// ProcessType is a plain int, so an unset value arrives as 0.
        /// </summary>
        [DataMember]
        public int ProcessType { get; set; }
        [DataMember]
        public Nullable<double> CustomerNumber { get; set; }
        [DataMember]
        public Nullable<double> SupplierNumber { get; set; }
        [DataMember]
        public Nullable<double> ContactPersonInx { get; set; }
        [DataMember]
        public string ContactPersonName { get; set; }
    }
}
