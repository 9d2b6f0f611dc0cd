/*
 * Holds one gross-price record as plain get/set properties with no logic, collected in the
 * GrossPrice list of a PriceReporting. Number fields that can be unset start at double.NaN and the
 * item number starts as empty text. Code and PriceClass are ints starting at 0, and UseThisRecord
 * starts false.
 */
namespace WELROFEN.Reporting {
	public class PriceReportingGrossPrice {
		private double _Inx = double.NaN;
		private int _Code;
		private string _ItemNumber = "";
		private double _ItemDiscountGroup = double.NaN;
		private double _CustomerNumber = double.NaN;
		private double _CustomerDiscountGroup = double.NaN;
		private bool _UseThisRecord;
		/// <summary>
		/// PriceClass here defaults to 0, unlike the general gross-price settings, where it starts
		/// at 1.
		/// </summary>
		private int _PriceClass;
		private double _OrganisationUnit = double.NaN;
	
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
		
		public bool UseThisRecord {
			get {
				return _UseThisRecord;
			}
			set {
				_UseThisRecord = value;
			}
		}
		
		public int PriceClass {
			get {
				return _PriceClass;
			}
			set {
				_PriceClass = value;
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
	}
}
