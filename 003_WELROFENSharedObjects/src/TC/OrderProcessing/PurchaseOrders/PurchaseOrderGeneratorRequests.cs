/*
 * Three request data contracts used as inputs. The first carries item, stock, profile and
 * organisation-unit values plus three flags. The second links a proposal index to an assembly
 * order index. The third names a purchase order, an item number, a quantity and Aposinx. Every
 * value lives in a private backing field behind a plain get/set property with no validation, so
 * the properties neither depend on one another nor need to be set in any order. Nullable numbers
 * start null and booleans start false, letting the receiving service distinguish an omitted value
 * from 0.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Request with eight independent members: four nullable doubles, one string and three flags.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class CreatePurchaseOrderProposalRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        /// <summary>
        /// Null means no TransaktionsIndex was given. Nothing here rejects a zero or negative
        /// value.
        /// </summary>
        private double? _TransaktionsIndex = null;
        /// <summary>
        /// Specifies the TransaktionsIndex.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double? TransaktionsIndex
        {
            get
            {
                return _TransaktionsIndex;
            }
            set
            {
                _TransaktionsIndex = value;
            }
        }
        /// <summary>
        /// ItemNumber stays null unless set, and an empty string is stored as given.
        /// </summary>
        private string _ItemNumber = null;
        /// <summary>
        /// Specifies the ItemNumber.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string ItemNumber
        {
            get
            {
                return _ItemNumber;
            }
            set
            {
                _ItemNumber = value;
            }
        }
        /// <summary>
        /// StockNumber and OrganisationUnitStockNo are separate nullable stock values. This class
        /// neither requires either one nor relates them to each other.
        /// </summary>
        private double? _StockNumber = null;
        /// <summary>
        /// Specifies the StockNumber.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double? StockNumber
        {
            get
            {
                return _StockNumber;
            }
            set
            {
                _StockNumber = value;
            }
        }
        private double? _ProfilNumber = null;
        /// <summary>
        /// Specifies the ProfilNumber.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double? ProfilNumber
        {
            get
            {
                return _ProfilNumber;
            }
            set
            {
                _ProfilNumber = value;
            }
        }
        /// <summary>
        /// All three flags (this one, WithQuantityNull and ProjectStockRequirement) default to
        /// false and are serialized even when false.
        /// </summary>
        private bool _AssemblyItemRequirement = false;
        /// <summary>
        /// Specifies the AssemblyItemRequirement.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool AssemblyItemRequirement
        {
            get
            {
                return _AssemblyItemRequirement;
            }
            set
            {
                _AssemblyItemRequirement = value;
            }
        }
        private double? _OrganisationUnitStockNo = null;
        /// <summary>
        /// Specifies the OrganisationUnitStockNo.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double? OrganisationUnitStockNo
        {
            get
            {
                return _OrganisationUnitStockNo;
            }
            set
            {
                _OrganisationUnitStockNo = value;
            }
        }
        /// <summary>
        /// This request has no quantity member of its own. WithQuantityNull is only a flag handed
        /// to the receiver.
        /// </summary>
        private bool _WithQuantityNull = false;
        /// <summary>
        /// Specifies the WithQuantityNull.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool WithQuantityNull
        {
            get
            {
                return _WithQuantityNull;
            }
            set
            {
                _WithQuantityNull = value;
            }
        }
        private bool _ProjectStockRequirement = false;
        /// <summary>
        /// Specifies the ProjectStockRequirement.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool ProjectStockRequirement
        {
            get
            {
                return _ProjectStockRequirement;
            }
            set
            {
                _ProjectStockRequirement = value;
            }
        }
    }

    /// <summary>
    /// Request carrying two nullable indexes. Both start null, so a caller must set each one it
    /// wants sent as a value.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class CreatePurchaseOrderProposalToOrderAssignmentRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        private double? _PurchaseOrderProposalIndex = null;
        /// <summary>
        /// Specifies the PurchaseOrderProposalIndex.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double? PurchaseOrderProposalIndex
        {
            get
            {
                return _PurchaseOrderProposalIndex;
            }
            set
            {
                _PurchaseOrderProposalIndex = value;
            }
        }
        private double? _AssemblyOrderIndex = null;
        /// <summary>
        /// Specifies the AssemblyOrderIndex.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double? AssemblyOrderIndex
        {
            get
            {
                return _AssemblyOrderIndex;
            }
            set
            {
                _AssemblyOrderIndex = value;
            }
        }
    }

    /// <summary>
    /// Request with a nullable double PurchaseOrderIndex and Quantity, a string ItemNumber, and a
    /// nullable long Aposinx.
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class CreatePurchaseOrderPositionByItemNoRequest :
        WELROFEN.Globals.Web.ServiceRequest
    {
        private double? _PurchaseOrderIndex = null;
        /// <summary>
        /// Specifies the PurchaseOrderIndex.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double? PurchaseOrderIndex
        {
            get
            {
                return _PurchaseOrderIndex;
            }
            set
            {
                _PurchaseOrderIndex = value;
            }
        }
        private string _ItemNumber = null;
        /// <summary>
        /// Specifies the ItemNumber.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string ItemNumber
        {
            get
            {
                return _ItemNumber;
            }
            set
            {
                _ItemNumber = value;
            }
        }
        /// <summary>
        /// Quantity is a nullable double, so fractional amounts fit and null means none was given.
        /// No range or sign check happens here.
        /// </summary>
        private double? _Quantity = null;
        /// <summary>
        /// Specifies the Quantity.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public double? Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                _Quantity = value;
            }
        }
        /// <summary>
        /// Unlike the other numbers in this file, this one is a long, so it holds whole values
        /// only.
        /// </summary>
        private long? _Aposinx = null;
        [System.Runtime.Serialization.DataMember()]
        public long? Aposinx
        {
            get
            {
                return this._Aposinx;
            }
            set
            {
                this._Aposinx = value;
            }
        }
    }
}
