/*
 * Carries a new-order flag, the order data as a compressed DataSet byte array, and consent to
 * remove assigned serial or lot numbers. Both flags default to false.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class UpdateAllDataRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public Boolean IsNewOrder { get; set; }

        [DataMember]
        public byte[] dsSaveCompressed { get; set; }

        [DataMember]
        public Boolean AcceptRemoveAssignedSerialsOrLots { get; set; }
    }
}
