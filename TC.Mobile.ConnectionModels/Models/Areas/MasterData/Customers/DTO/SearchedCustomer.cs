using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Customers.DTO
{
    /// <summary>
    /// A customer found by a search.
    /// </summary>
    [DataContract]
    public class SearchedCustomer
    {
        [DataMember]
        public long CustomerNumber { get; set; }

        [DataMember]
        public string Name1 { get; set; }
    }
}
