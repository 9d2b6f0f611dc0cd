/*
 * Holds one sliding-scale discount record as plain get/set properties with no logic, collected in
 * the SlidingScaleDiscount list of a PriceReporting. A record can carry a discount and a price
 * side by side, together with quantity, quantity unit, gross price, validity dates, promotion and
 * currency. Nothing here chooses between the discount and the price or checks the dates against
 * each other.
 */
using System;

namespace WELROFEN.Reporting {
	public class PriceReportingSlidingScaleDiscount {
		private double _Inx = double.NaN;
		private int _Code;
		private string _ItemNumber = "";
		private double _ItemDiscountGroup = double.NaN;
		private double _CustomerNumber = double.NaN;
		private double _CustomerDiscountGroup = double.NaN;
		/// <summary>
		/// Discount, Price, Quantity and GrossPrice all start at double.NaN. Arithmetic on an unset
		/// value therefore yields NaN instead of throwing, so test with double.IsNaN before use.
		/// </summary>
		private double _Discount = double.NaN;
		private double _Price = double.NaN;
		private double _Quantity = double.NaN;
		private string _QuantityUnit = "";
		private double _GrossPrice = double.NaN;
		/// <summary>
		/// DateTime.MinValue marks unset dates, so a range check such as ValidFrom &lt;= today
		/// passes when the start date was never set.
		/// </summary>
		private DateTime _ValidFrom = DateTime.MinValue;
		private DateTime _ValidTo = DateTime.MinValue;
		private string _Promotion = "";
		private bool _IsNetPrice;
		private bool _UseThisRecord;
		private string _Currency = "";
	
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
		
		public double Price {
			get {
				return _Price;
			}
			set {
				_Price = value;
			}
		}
		
		public double Quantity {
			get {
				return _Quantity;
			}
			set {
				_Quantity = value;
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
		
		public double GrossPrice {
			get {
				return _GrossPrice;
			}
			set {
				_GrossPrice = value;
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
		
		public string Promotion {
			get {
				return _Promotion;
			}
			set {
				_Promotion = value;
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
		
		public string Currency {
			get {
				return _Currency;
			}
			set {
				_Currency = value;
			}
		}
		
		/// <summary>
		/// The empty constructor adds no setup; every default comes from the field initializers
		/// above.
		/// </summary>
		public PriceReportingSlidingScaleDiscount() {
		}
		
	}
}
