/*
 * Returns the outcome of a customer creation as a ServiceResponse data contract: two long
 * identifiers plus a CustomerCreateStatus value.
 */
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class CreateCustomerResponse : ServiceResponse
    {
        [DataMember]
        public long CustomerNumber { get; set; }

        [DataMember]
        public long ContactPersonIndex { get; set; }

        [DataMember]
        public CustomerCreateStatus Status { get; set; }
    }
}
