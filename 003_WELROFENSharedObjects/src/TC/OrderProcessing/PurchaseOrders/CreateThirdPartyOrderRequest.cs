/*
 * Request data contract carrying five independent inputs: an order number, a supplier number, an
 * organisation unit, a free-text Where string and the DeliveryDateFromOrders flag. Each value sits
 * in a private backing field behind a plain get/set property with no checks. Callers can therefore
 * send any combination, in any order of assignment.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract()]
    public class CreateThirdPartyOrderRequest : ServiceRequest
    {
        /// <summary>
        /// The null default lets the receiver tell an omitted order number apart from 0. The same
        /// holds for SupplierNumber and OrganisationUnit.
        /// </summary>
        private double? _OrderNumber = null;
        /// <summary>
        /// Specifies the OrderNumber.
        /// </summary>
        [DataMember()]
        public double? OrderNumber
        {
            get
            {
                return _OrderNumber;
            }
            set
            {
                _OrderNumber = value;
            }
        }

        private double? _SupplierNumber = null;
        /// <summary>
        /// Specifies the SupplierNumber.
        /// </summary>
        [DataMember()]
        public double? SupplierNumber
        {
            get
            {
                return _SupplierNumber;
            }
            set
            {
                _SupplierNumber = value;
            }
        }

        /// <summary>
        /// Where is stored exactly as given. It is null by default, and nothing here checks its
        /// content or length.
        /// </summary>
        private string _Where = null;
        /// <summary>
        /// Specifies the Where.
        /// </summary>
        [DataMember()]
        public string Where
        {
            get
            {
                return _Where;
            }
            set
            {
                _Where = value;
            }
        }

        /// <summary>
        /// Defaults to false, so the flag is off unless the caller sets it. It is still serialized
        /// when false.
        /// </summary>
        private bool _DeliveryDateFromOrders = false;
        /// <summary>
        /// Specifies the DeliveryDateFromOrders.
        /// </summary>
        [DataMember()]
        public bool DeliveryDateFromOrders
        {
            get
            {
                return _DeliveryDateFromOrders;
            }
            set
            {
                _DeliveryDateFromOrders = value;
            }
        }

        /// <summary>
        /// Nullable like OrderNumber, and left null when no unit is given.
        /// </summary>
        private double? _OrganisationUnit = null;
        /// <summary>
        /// Specifies the OrganisationUnit.
        /// </summary>
        [DataMember()]
        public double? OrganisationUnit
        {
            get
            {
                return _OrganisationUnit;
            }
            set
            {
                _OrganisationUnit = value;
            }
        }
    }
    
}
