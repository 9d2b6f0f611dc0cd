/*
 * Request and response for loading special prices for maintenance. The request selects by customer
 * number, multi-condition, promotion, discount level and a where-condition string, and the
 * response returns a byte-array payload. Three of the string fields start as empty strings, so a
 * freshly built request never holds null there unless a caller assigns it.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class GetSpecialPricesForMaintenanceResponse : ServiceResponse
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }

    [DataContract()]
    public class GetSpecialPricesForMaintenanceRequest : ServiceRequest
    {
        /// <summary>
        /// Customer number is a nullable double, so null means no customer was given.
        /// </summary>
        private double? _CustomerNumber;
        [DataMember()]
        public double? CustomerNumber
        {
            get { return _CustomerNumber; }
            set { _CustomerNumber = value; }
        }


        /// <summary>
        /// Initialized to an empty string, so reading it on a new instance returns "" instead of
        /// null.
        /// </summary>
        private string _MultiCondition ="";
        [DataMember()]
        public string MultiCondition
        {
            get { return _MultiCondition; }
            set { _MultiCondition = value; }
        }


        private string _Promotion ="";
        [DataMember()]
        public string Promotion
        {
            get { return _Promotion; }
            set { _Promotion = value; }
        }


        /// <summary>
        /// Nullable int; null and 0 are distinct values.
        /// </summary>
        private int? _DiscountLevel;
        [DataMember()]
        public int? DiscountLevel
        {
            get { return _DiscountLevel; }
            set { _DiscountLevel = value; }
        }


        /// <summary>
        /// Starts empty; any text set here travels as-is in the request.
        /// </summary>
        private string _WhereCondition = "";
        [DataMember()]
        public string WhereCondition
        {
            get { return _WhereCondition; }
            set { _WhereCondition = value; }
        }
    }
}
