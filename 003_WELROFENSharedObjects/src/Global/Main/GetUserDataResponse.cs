/*
 * Response message with user-related values. The numeric identifiers arrive as nullable doubles
 * and further data as the byte array CompressedDataSet.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class GetUserDataResponse : ServiceResponse
    {
        [DataMember]
        public double? EmployeeNumber { get; set; }

        [DataMember]
        public double? OrgUnit { get; set; }

        [DataMember]
        public double? ClientNumber { get; set; }

        /// <summary>
        /// The field is non-nullable, so an unset value arrives as false rather than null.
        /// </summary>
        [DataMember]
        public bool IsPriceLeadingClient { get; set; }

        [DataMember]
        public double? StockNumber { get; set; }

        [DataMember]
        public string PriceCodeSpecialPrice { get; set; }

        [DataMember]
        public string PriceCodeSpecialCustomerPrice { get; set; }

        [DataMember]
        public string EmailSignature { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        /// <summary>
        /// Stock numbers here are a list of longs, while the single StockNumber above is a nullable
        /// double.
        /// </summary>
        [DataMember]
        public List<long> UserStockNumbers { get; set; }
    }
}
