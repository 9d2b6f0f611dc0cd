/*
 * Response to task creation: the new task number, plus the index and name of the person put in
 * charge, each exposed through a property over a private field.
 */
using System.Runtime.Serialization;

namespace CyleDor.Support
{
    [DataContract]
    public class NewTaskResult
    {
        /// <summary>
        /// Start at 0 and null, so an unfilled result reports task 0 with no name.
        /// </summary>
        private long _TaskNumber = 0;
        private long _PersonInChargeIndex = 0;
        private string _PersonInChargeName;

        [DataMember]
        public long TaskNumber
        {
            get { return _TaskNumber; }
            set { _TaskNumber = value; }
        }
        [DataMember]
        public long PersonInChargeIndex
        {
            get { return _PersonInChargeIndex; }
            set { _PersonInChargeIndex = value; }
        }
        [DataMember]
        public string PersonInChargeName
        {
            get { return _PersonInChargeName; }
            set { _PersonInChargeName = value; }
        }
    }
}
