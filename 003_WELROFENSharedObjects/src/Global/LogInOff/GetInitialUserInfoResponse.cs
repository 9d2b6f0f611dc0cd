/*
 * Delivers initial user data: an employee record, client code, stock number, organisation name,
 * casual-customer unit, rental stock numbers, compressed authorisation bytes and two price codes.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class GetInitialUserInfoResponse : ServiceResponse
    {
        #region dataMember

        /// <summary>
        /// The double codes default to NaN, not 0, so an unset value stays recognisable; check them
        /// with double.IsNaN, since NaN never equals itself.
        /// </summary>
        private double _ClientCode = double.NaN;
        [DataMember]
        public InitialEmployeeInfo Employee { get; set; }

        [DataMember]
        public double ClientCode
        {
            get => _ClientCode;
            set => _ClientCode = value;
        }

        private double _StockNo = double.NaN;
        [DataMember]
        public double StockNo
        {
            get => _StockNo;
            set => _StockNo = value;
        }

        [DataMember]
        public string OrganisationName { get; set; }

        private double _OrganizationalUnitCasualCustomer = double.NaN;
        [DataMember]
        public double OrganizationalUnitCasualCustomer
        {
            get => _OrganizationalUnitCasualCustomer;
            set => _OrganizationalUnitCasualCustomer = value;
        }

        /// <summary>
        /// The rental numbers use long? instead, so null rather than NaN marks a missing value.
        /// </summary>
        [DataMember]
        public long? RentalEquipmentStockNumber { get; set; }

        [DataMember]
        public long? RentalEquipmentStockLocationNumber { get; set; }

        /// <summary>
        /// These are opaque bytes. The contract fixes no compression format, so sender and receiver
        /// must agree on one.
        /// </summary>
        [DataMember]
        public byte[] dsUserAuthorisationCompressed { get; set; }

        [DataMember]
        public string PriceCodeSpecialPrice { get; set; }

        [DataMember]
        public string PriceCodeSpecialCustomerPrice { get; set; }

        #endregion dataMember
    }
}
