using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers
{
    /// <summary>
    /// Found customers; a single hit comes back as Customer instead of in Customers.
    /// </summary>
    [DataContract]
    public class SearchCustomerResponse : ServiceResponse
    {
        [DataMember]
        public List<SearchedCustomer> Customers { get; set; }

        [DataMember]
        public bool FoundManyMore { get; set; }

        [DataMember]
        public Customer Customer { get; set; }
    }
}
