/*
 * Data contracts for two voucher calls. One sends a voucher number with a customer number and an
 * OUNumber and gets back matching vouchers plus a check status; the other asks for vouchers,
 * optionally filtered by OUNumber and a Begin/End range. Both responses carry Voucher lists,
 * requests derive from ServiceRequest and responses from Response.
 */
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    /// <summary>
    /// One voucher as returned by either response; OUNumber, Begin, End, Value and MinimumAmount
    /// are nullable, so each may be absent.
    /// </summary>
    public class Voucher
    {
        [DataMember]
        public String ItemNumber { get; set; }
        [DataMember]
        public Decimal? Value { get; set; }
        [DataMember]
        public VoucherType Type { get; set; }
        [DataMember]
        public Int64? OUNumber { get; set; }
        [DataMember]
        public DateTime? Begin { get; set; }
        [DataMember]
        public DateTime? End { get; set; }
        [DataMember]
        public string VoucherNumber { get; set; }
        [DataMember]
        public Decimal? MinimumAmount { get; set; }
    }

    [DataContract]
    public class CheckVoucherNumberRequest : ServiceRequest
    {
        [DataMember]
        public String VoucherNumber { get; set; }
        [DataMember]
        public long CustomerNumber { get; set; }
        [DataMember]
        public long OUNumber { get; set; }
    }

    [DataContract]
    public class CheckVoucherNumberResponse : Response
    {
        [DataMember]
        public List<Voucher> Vouchers { get; set; }
        [DataMember]
        public CheckVoucherNumberStatus CheckStatus { get; set; }
    }

    [DataContract]
    public class GetVouchersRequest : ServiceRequest
    {
        [DataMember]
        public Int64? OUNumber { get; set; }
        [DataMember]
        public DateTime? Begin { get; set; }
        [DataMember]
        public DateTime? End { get; set; }
    }

    [DataContract]
    public class GetVouchersResponse : Response
    {
        [DataMember]
        public List<Voucher> Vouchers { get; set; }
    }
}
