/*
 * Extends NewAppointment with the order side of an appointment: the customer, the person in charge
 * and the license plate, a few job flags, and numbers for an existing, web or indexed order.
 * Because of the KnownType on NewAppointment, it can travel in any NewAppointment slot. Its fully
 * qualified attributes have the same effect as [DataContract] and [DataMember].
 */
using WELROFEN.Globals.Enumerations.Scheduling;

namespace WELROFEN.SharedObjects.Scheduling
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class NewAppointmentOrder : NewAppointment
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? CustomerNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? PersonInChargeNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ToHeave { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WheelChangeOnly { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicensePlateNumber { get; set; }

        /// <summary>
        /// UpdateOrderNumber, UseExistingOrder, WebOrderNumber and OrderIndex are independent
        /// members; the class itself does not enforce how they combine.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? UpdateOrderNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseExistingOrder { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? WebOrderNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long? OrderIndex { get; set; }

        /// <summary>
        /// DisableOrderCreation is a plain bool and reads false unless set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisableOrderCreation { get; set; }
    }
}
