/*
 * Data contracts for a check run before an item is put into a basket: the request gives item,
 * customer, quantity, a variant quantity and a CheckInsertBasketType string, and the response
 * returns a Result flag with status text plus optional MaxQuantity, Months and Gender values.
 */
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;
using System;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class DoBeforeInsertIntoBasketRequest : ServiceRequest
    {
        [DataMember]
        public Int64 ItemID { get; set; }
        [DataMember]
        public Int64 CustomerNumber { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public string CheckInsertBasketType { get; set; }
        [DataMember]
        public decimal VariantQuantity { get; set; }
    }

    [DataContract]
    public class DoBeforeInsertIntoBasketResponse : Response
    {
        [DataMember]
        public bool Result { get; set; }
        [DataMember]
        public string StatusText { get; set; }
        [DataMember]
        public decimal? MaxQuantity { get; set; }
        [DataMember]
        public int? Months { get; set; }
        [DataMember]
        public string Gender { get; set; }
    }
}
