/*
 * Holds the four general special-price numbers of one PriceReporting as plain get/set properties,
 * each starting at double.NaN to mark it unset. The class stores the numbers and computes nothing
 * from them.
 */
namespace WELROFEN.Reporting {
	public class PriceReportingSpecialPriceGenerals {
		private double _BasePrice = double.NaN;
		private double _Price1 = double.NaN;
		private double _CDG_IDG_Discount = double.NaN;
		private double _CustomerBaseDiscount = double.NaN;
		
		public double BasePrice {
			get {
				return _BasePrice;
			}
			set {
				_BasePrice = value;
			}
		}
		
		public double Price1 {
			get {
				return _Price1;
			}
			set {
				_Price1 = value;
			}
		}
		
		public double CDG_IDG_Discount {
			get {
				return _CDG_IDG_Discount;
			}
			set {
				_CDG_IDG_Discount = value;
			}
		}
		
		public double CustomerBaseDiscount {
			get {
				return _CustomerBaseDiscount;
			}
			set {
				_CustomerBaseDiscount = value;
			}
		}
	}
}
