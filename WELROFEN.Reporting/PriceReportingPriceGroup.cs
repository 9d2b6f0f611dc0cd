/*
 * Holds the price-group lookup result of one PriceReporting as plain get/set properties with no
 * logic. RecordFound starts false, the number fields start at double.NaN and the text fields start
 * empty, so until a caller fills the object in, it reads as an empty, not-found result.
 */
namespace WELROFEN.Reporting {
	public class PriceReportingPriceGroup {
		private string _ItemNumber = "";
		private double _CustomerNumber = double.NaN;
		private double _PriceGroup = double.NaN;
		private string _Description = "";
		private bool _RecordFound;
		private double _GrossPrice = double.NaN;
	
		public string ItemNumber {
			get {
				return _ItemNumber;
			}
			set {
				_ItemNumber = value;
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

		public double PriceGroup {
			get {
				return _PriceGroup;
			}
			set {
				_PriceGroup = value;
			}
		}
		
		public string Description {
			get {
				return _Description;
			}
			set {
				_Description = value;
			}
		}
		
		public bool RecordFound {
			get {
				return _RecordFound;
			}
			set {
				_RecordFound = value;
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
	}
}
