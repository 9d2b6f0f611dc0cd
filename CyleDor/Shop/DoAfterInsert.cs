/*
 * Data contracts for two hook calls, each request tagged with a UserExitType. DoAfterInsert sends
 * a CalvaRenData record (an item ID plus rim manufacturer, model, type and diameter, all as
 * strings) and receives a CalvaRenResult with an optional net price, description, remark and PDF
 * name. DoAfterPriceCalculation sends a FiatData record with an item ID, customer number and net
 * price exclusive and receives a FiatResult.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;

namespace CyleDor.Shop
{
    [DataContract]
    public class CalvaRenData
    {
        [DataMember]
        public Int64 ItemID { get; set; }
        [DataMember]
        public String RimManufacturer { get; set; }
        [DataMember]
        public String RimModel { get; set; }
        [DataMember]
        public String RimType { get; set; }
        [DataMember]
        public String RimDiameter { get; set; }
    }

    [DataContract]
    public class CalvaRenResult
    {
        /// <summary>
        /// Nullable, so a result may leave the price unset.
        /// </summary>
        [DataMember]
        public decimal? NetPrice { get; set; }
        [DataMember]
        public String Description { get; set; }
        [DataMember]
        public String Remark { get; set; }
        [DataMember]
        public String PDFName { get; set; }
    }

    [DataContract]
    public class DoAfterInsertRequest : ServiceRequest
    {
        [DataMember]
        public UserExitType Type { get; set; }

        [DataMember]
        public CalvaRenData CalvaRenData { get; set; }
    }

    [DataContract]
    public class DoAfterInsertResponse : Response
    {
        [DataMember]
        public CalvaRenResult CalvaRenResult { get; set; }
    }

    [DataContract]
    public class FiatData
    {
        [DataMember]
        public Int64 ItemID { get; set; }
        [DataMember]
        public Int64 CustomerNumber { get; set; }
        [DataMember]
        public decimal NetPriceExclusive { get; set; }
    }

    [DataContract]
    public class FiatResult
    {
        /// <summary>
        /// Nullable, unlike the FiatData input, so a result may carry no price.
        /// </summary>
        [DataMember]
        public decimal? NetPriceExclusive { get; set; }
    }

    [DataContract]
    public class DoAfterPriceCalculationRequest : ServiceRequest
    {
        [DataMember]
        public UserExitType Type { get; set; }

        [DataMember]
        public FiatData FiatData { get; set; }
    }

    [DataContract]
    public class DoAfterPriceCalculationResponse : Response
    {
        [DataMember]
        public FiatResult FiatResult { get; set; }
    }
}
