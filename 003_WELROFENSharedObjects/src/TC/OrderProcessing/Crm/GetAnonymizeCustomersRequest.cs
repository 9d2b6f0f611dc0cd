/*
 * Selects customers for anonymization by an optional customer number range from FromCustomer to
 * ToCustomer and an InOrOutsideDocumentsEnum choice; either bound may be null.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetAnonymizeCustomersRequest : ServiceRequest
    {
        [DataMember]
        public long? FromCustomer { get; set; }

        [DataMember]
        public long? ToCustomer { get; set; }

        [DataMember]
        public InOrOutsideDocumentsEnum InOrOutsideDocuments { get; set; }
    }
}
