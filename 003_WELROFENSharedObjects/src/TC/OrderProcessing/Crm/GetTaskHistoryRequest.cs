/*
 * Request for a task history filtered by customer number and a ProcessTypeEnum value, with
 * nullable Records and Days values.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.OrderProcessing.Crm;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetTaskHistoryRequest : ServiceRequest
    {
        /// <summary>
        /// Defaults to NaN on objects built with new, which marks no customer; NaN never equals
        /// itself, so check it with double.IsNaN.
        /// </summary>
        private double _CustomerNumber = Double.NaN;
        private ProcessTypeEnum _ProcessType;
        /// <summary>
        /// Records and Days stay null unless set.
        /// </summary>
        private int? _Records;
        private int? _Days;

        [DataMember]
        public double CustomerNumber
        {
            get { return _CustomerNumber; }
            set { _CustomerNumber = value; }
        }
        [DataMember]
        public ProcessTypeEnum ProcessType
        {
            get { return _ProcessType; }
            set { _ProcessType = value; }
        }
        [DataMember]
        public int? Records
        {
            get { return _Records; }
            set { _Records = value; }
        }
        [DataMember]
        public int? Days
        {
            get { return _Days; }
            set { _Days = value; }
        }
    }
}
