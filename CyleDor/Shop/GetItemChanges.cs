/*
 * Request and response for GetItemChanges in Update: the request gives a cutoff date, an optional
 * ItemFilter whose where condition is appended to the query, and flags that are passed straight to
 * ItemData.FillItemData to choose which related data each returned item includes.
 */
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class GetItemChangesRequest : ServiceRequest
    {
        [DataMember]
        public ItemFilter Filter { get; set; }
        /// <summary>
        /// Compared with &gt;= against the md column, so items whose md equals this value are
        /// included.
        /// </summary>
        [DataMember]
        public DateTime LastRequestDate { get; set; }
        [DataMember]
        public bool WithStockData { get; set; }
        [DataMember]
        public bool WithImageData { get; set; }
        [DataMember]
        public bool WithAccessoryData { get; set; }
        [DataMember]
        public bool WithOptionalData { get; set; }
        [DataMember]
        public bool WithCustomerItemData { get; set; }
        [DataMember]
        public bool OnlyItemTextsFromLanguage { get; set; }
        [DataMember]
        public bool WithItemSupplierData { get; set; }
        [DataMember]
        public bool UseInfoDb { get; set; } = false;
    }

    [DataContract]
    public class GetItemChangesResponse : Response
    {
        [DataMember]
        public List<ItemData> ItemData { get; set; }
    }
}
