/*
 * Request contract for the customer conditions master sheet, made of a nullable customer number
 * and boolean switches that choose the sections, header parts and ordering of the print. The
 * response adds nothing to its base.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class CustomerConditionsMasterSheetRequest : BasePrintSourceRequest
    {
        /// <summary>
        /// Nullable, so a request can leave the customer unset; a plain long would default to 0
        /// instead.
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }
        /// <summary>
        /// Every switch from here on is a plain bool that defaults to false, so a newly built
        /// request asks for none of these options until the caller sets them.
        /// </summary>
        [DataMember]
        public bool WithSpecialDiscounts { get; set; }
        [DataMember]
        public bool WithSpecialPrices { get; set; }
        [DataMember]
        public bool WithSlidingScaleDiscounts { get; set; }
        [DataMember]
        public bool WithSingleSlidingScalePrices { get; set; }
        [DataMember]
        public bool WithCompanyLogo { get; set; }
        [DataMember]
        public bool WithSenderData { get; set; }
        [DataMember]
        public bool WithDescription1 { get; set; }
        [DataMember]
        public bool WithDescription2 { get; set; }
        [DataMember]
        public bool WithDescription3 { get; set; }
        [DataMember]
        public bool UseAddressFromCustomerCondition { get; set; }
        [DataMember]
        public bool SuppressRowsWithNoDiscount { get; set; }
        [DataMember]
        public bool WithTermsOfPayment { get; set; }
        [DataMember]
        public bool WithBanks { get; set; }
        [DataMember]
        public bool WithFooterText { get; set; }
        [DataMember]
        public bool WithGeneralTermsOfBusiness { get; set; }
        [DataMember]
        public bool WithAdvertisingText { get; set; }
        [DataMember]
        public bool WithPriceClass { get; set; }
        [DataMember]
        public bool ShowOnlyValidDiscountsAndPrices { get; set; }
        /// <summary>
        /// The two ordering flags are independent bools, and nothing in this contract stops a
        /// caller from setting both of them or neither.
        /// </summary>
        [DataMember]
        public bool OrderByItemNumber { get; set; }
        [DataMember]
        public bool OrderByItemDescription1 { get; set; }
    }

    [DataContract]
    public class CustomerConditionsMasterSheetResponse : BasePrintSourceResponse
    {
    }
}
