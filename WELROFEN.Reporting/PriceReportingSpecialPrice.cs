/*
 * Holds one special-price record as plain get/set properties, collected in the SpecialPrice list
 * of a PriceReporting. It carries keys for item, customer and their discount groups, plus
 * organisation unit, level, category, supplier, delivery address and project. It also carries a
 * discount, a special price, a purchase price and validity dates. No member computes or validates
 * anything, so which fields apply to a given record depends on the code that fills and reads it.
 */
using System;

namespace WELROFEN.Reporting {
	public class PriceReportingSpecialPrice {
		private double _Inx = double.NaN;
		/// <summary>
		/// Code and Type are ints with no sentinel and start at 0, so an unset value looks the same
		/// as an explicit 0.
		/// </summary>
		private int _Code;
		private int _Type;
		private string _ItemNumber = "";
		private double _ItemDiscountGroup = double.NaN;
		private double _CustomerNumber = double.NaN;
		private double _CustomerDiscountGroup = double.NaN;
		private double _Discount = double.NaN;
		private double _SpecialPrice = double.NaN;
		/// <summary>
		/// Both dates start at DateTime.MinValue, so a record whose ValidTo was never set ends
		/// before any real date in a comparison such as ValidTo &gt;= today.
		/// </summary>
		private DateTime _ValidFrom = DateTime.MinValue;
		private DateTime _ValidTo = DateTime.MinValue;
		private string _QuantityUnit = "";
		private string _Promotion = "";
		private double _OrganisationUnit = double.NaN;
		/// <summary>
		/// Level, Category and the other numeric keys use double.NaN for unset. Because double.NaN
		/// == double.NaN is false, matching two records on these fields treats two unset values as
		/// different unless double.IsNaN is used.
		/// </summary>
		private double _Level = double.NaN;
		private double _Category = double.NaN;
		private double _SupplierNumber = double.NaN;
		private double _DeliveryAddressNumber = double.NaN;
		private double _ProjectNumber = double.NaN;
		private double _PurchasePrice = double.NaN;
		private bool _IsNetPrice;
		private bool _UseThisRecord;
	
		public double Inx {
			get {
				return _Inx;
			}
			set {
				_Inx = value;
			}
		}
		
		public int Code {
			get {
				return _Code;
			}
			set {
				_Code = value;
			}
		}
		
		public int Type {
			get {
				return _Type;
			}
			set {
				_Type = value;
			}
		}
		
		public string ItemNumber {
			get {
				return _ItemNumber;
			}
			set {
				_ItemNumber = value;
			}
		}
		
		public double ItemDiscountGroup {
			get {
				return _ItemDiscountGroup;
			}
			set {
				_ItemDiscountGroup = value;
			}
		}
			
		public double CustomerNumber {
			get {
				return _CustomerNumber;
			}
			set {
				_CustomerNumber = value;
			}
		}
		
		public double CustomerDiscountGroup {
			get {
				return _CustomerDiscountGroup;
			}
			set {
				_CustomerDiscountGroup = value;
			}
		}
		
		public double Discount {
			get {
				return _Discount;
			}
			set {
				_Discount = value;
			}
		}
		
		public double SpecialPrice {
			get {
				return _SpecialPrice;
			}
			set {
				_SpecialPrice = value;
			}
		}
		
		public DateTime ValidFrom {
			get {
				return _ValidFrom;
			}
			set {
				_ValidFrom = value;
			}
		}
		
		public DateTime ValidTo {
			get {
				return _ValidTo;
			}
			set {
				_ValidTo = value;
			}
		}
		
		public string QuantityUnit {
			get {
				return _QuantityUnit;
			}
			set {
				_QuantityUnit = value;
			}
		}
		
		public string Promotion {
			get {
				return _Promotion;
			}
			set {
				_Promotion = value;
			}
		}
		
		public double OrganisationUnit {
			get {
				return _OrganisationUnit;
			}
			set {
				_OrganisationUnit = value;
			}
		}
		
		public double Level {
			get {
				return _Level;
			}
			set {
				_Level = value;
			}
		}
		
		public double Category {
			get {
				return _Category;
			}
			set {
				_Category = value;
			}
		}
		
		public double SupplierNumber {
			get {
				return _SupplierNumber;
			}
			set {
				_SupplierNumber = value;
			}
		}
			
		public double DeliveryAddressNumber {
			get {
				return _DeliveryAddressNumber;
			}
			set {
				_DeliveryAddressNumber = value;
			}
		}
		
		public double ProjectNumber {
			get {
				return _ProjectNumber;
			}
			set {
				_ProjectNumber = value;
			}
		}
		
		public double PurchasePrice {
			get {
				return _PurchasePrice;
			}
			set {
				_PurchasePrice = value;
			}
		}
		
		public bool IsNetPrice {
			get {
				return _IsNetPrice;
			}
			set {
				_IsNetPrice = value;
			}
		}
			
		public bool UseThisRecord {
			get {
				return _UseThisRecord;
			}
			set {
				_UseThisRecord = value;
			}
		}
		
		/// <summary>
		/// The empty constructor adds no setup; defaults come from the field initializers.
		/// </summary>
		public PriceReportingSpecialPrice() {
		}
		
	}
}
