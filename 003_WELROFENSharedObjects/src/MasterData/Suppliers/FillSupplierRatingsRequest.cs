/*
 * Asks for supplier ratings filtered by supplier number, OE and a date range; every member is
 * nullable, so any filter may be left unset.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    using System;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class FillSupplierRatingsRequest : ServiceRequest
    {
        [DataMember]
        public long? SupplierNumber { get; set; }

        [DataMember]
        public long? OE { get; set; }

        [DataMember]
        public DateTime? DateFrom { get; set; }

        [DataMember]
        public DateTime? DateTo { get; set; }
    }
}
