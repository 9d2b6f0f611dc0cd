/*
 * Request contract for looking up item numbers by item number or barcode. The lookup can be
 * narrowed by customer, delivery address or supplier, and has flags for serial/lot, LIKE-style and
 * voucher searches.
 */
using WELROFEN.Globals.Enumerations;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items {

    [DataContract]
    public class SearchItemNumbersRequest : ServiceRequest {

        [DataMember]
        public string SearchItemNumber { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public bool WithSerialLotSearch { get; set; }

        /// <summary>
        /// These numbers are nullable doubles, so null means not given, which is distinct from a
        /// value of 0.
        /// </summary>
        [DataMember]
        public double? CustomerNumber { get; set; }

        [DataMember]
        public double? DeliveryAddressNo { get; set; }

        private DeliveryAddressTypes _DeliveryAddressType;

        /// <summary>
        /// Backed by an explicit field but behaves like the auto properties; left unset, it holds
        /// the enum's zero value.
        /// </summary>
        [DataMember]
        public DeliveryAddressTypes DeliveryAddressType {
            get { return _DeliveryAddressType; }
            set { _DeliveryAddressType = value; }
        }

        [DataMember]
        public double? SupplierNumber { get; set; }

        [DataMember]
        public bool SearchWithLike { get; set; }

        [DataMember]
        public bool SearchVoucherItems { get; set; }
    }
}
