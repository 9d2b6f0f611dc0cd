/*
 * Request and response for saving special prices edited in maintenance. The request uses the same
 * selection fields as the maintenance read request and adds a byte-array payload in place of a
 * where-condition. Its string fields start as empty strings.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

using WELROFEN.Globals.Configuration;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class UpdateSpecialPricesForMaintenanceResponse : ServiceResponse
    {
    }


    [DataContract()]
    public class UpdateSpecialPricesForMaintenanceRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable double; null means no customer number was sent.
        /// </summary>
        private double? _CustomerNumber;
        [DataMember()]
        public double? CustomerNumber
        {
            get { return _CustomerNumber; }
            set { _CustomerNumber = value; }
        }


        /// <summary>
        /// Starts as "" rather than null; the same holds for Promotion below.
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
        /// Nullable int, so null and 0 stay distinct.
        /// </summary>
        private int? _DiscountLevel;
        [DataMember()]
        public int? DiscountLevel
        {
            get { return _DiscountLevel; }
            set { _DiscountLevel = value; }
        }


        /// <summary>
        /// An auto-property with no initializer, so it is null until the caller assigns the edited
        /// data.
        /// </summary>
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }

    }
}
