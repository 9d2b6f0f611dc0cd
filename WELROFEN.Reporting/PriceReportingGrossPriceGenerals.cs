/*
 * Holds the general gross-price settings of one PriceReporting as plain get/set properties with no
 * checks; each report has one instance. It keeps a gross price, a second price tied to a
 * discrepancy quantity unit with its factor and unit text, and flags for where the price came
 * from. The class neither computes these values nor keeps them consistent with each other.
 */
namespace WELROFEN.Reporting {
	public class PriceReportingGrossPriceGenerals {
		/// <summary>
		/// PriceClass starts at 1 rather than 0, so a new object already names a price class. Every
		/// other number starts at double.NaN to mark it unset.
		/// </summary>
		private int _PriceClass = 1;
		private bool _IsDistributionItem;
		private double _DistributionGroupNumber = double.NaN;
		private double _GrossPrice = double.NaN;
		private double _GrossPriceFromDiscrepancyQuantityUnit = double.NaN;
		private bool _IsGrossPriceFromMasterData;
		/// <summary>
		/// The source flags all start false, and nothing here stops more than one of them from
		/// being set at once.
		/// </summary>
		private bool _IsGrossPriceFromForeignCurrency;
		private bool _IsGrossPriceFromDiscrepancyQuantityUnit;
		private double _DiscrepancyQuantityUnitFactor = double.NaN;
		private string _DiscrepancyQuantityUnit = "";
		private bool _IsGrossPriceCalculation;
	
		public int PriceClass {
			get {
				return _PriceClass;
			}
			set {
				_PriceClass = value;
			}
		}
		
		public bool IsDistributionItem {
			get {
				return _IsDistributionItem;
			}
			set {
				_IsDistributionItem = value;
			}
		}
		
		public double DistributionGroupNumber {
			get {
				return _DistributionGroupNumber;
			}
			set {
				_DistributionGroupNumber = value;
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
		
		public double GrossPriceFromDiscrepancyQuantityUnit {
			get {
				return _GrossPriceFromDiscrepancyQuantityUnit;
			}
			set {
				_GrossPriceFromDiscrepancyQuantityUnit = value;
			}
		}
		
		public bool IsGrossPriceFromMasterData {
			get {
				return _IsGrossPriceFromMasterData;
			}
			set {
				_IsGrossPriceFromMasterData = value;
			}
		}
		
		public bool IsGrossPriceFromForeignCurrency {
			get {
				return _IsGrossPriceFromForeignCurrency;
			}
			set {
				_IsGrossPriceFromForeignCurrency = value;
			}
		}
		
		public bool IsGrossPriceFromDiscrepancyQuantityUnit {
			get {
				return _IsGrossPriceFromDiscrepancyQuantityUnit;
			}
			set {
				_IsGrossPriceFromDiscrepancyQuantityUnit = value;
			}
		}
		
		public double DiscrepancyQuantityUnitFactor {
			get {
				return _DiscrepancyQuantityUnitFactor;
			}
			set {
				_DiscrepancyQuantityUnitFactor = value;
			}
		}
		
		public string DiscrepancyQuantityUnit {
			get {
				return _DiscrepancyQuantityUnit;
			}
			set {
				_DiscrepancyQuantityUnit = value;
			}
		}
		
		public bool IsGrossPriceCalculation {
			get {
				return _IsGrossPriceCalculation;
			}
			set {
				_IsGrossPriceCalculation = value;
			}
		}
	}
}
