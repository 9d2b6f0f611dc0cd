/*
 * Bundles the parts of one price report: a single gross-price general object, a price-group object
 * and a special-price general object, plus lists of gross prices, special prices, sliding-scale
 * discounts and multi-level price records. The constructor creates every part, so a new instance
 * has no null members and its lists start empty. Callers add records to the lists or replace whole
 * parts through the setters.
 */
using System.Collections.Generic;

namespace WELROFEN.Reporting {
	public class PriceReporting {
		private PriceReportingGrossPriceGenerals _GrossPriceGenerals;
		private PriceReportingPriceGroup _PriceGroup;
		private List<PriceReportingGrossPrice> _GrossPrice;
		private List<PriceReportingSpecialPrice> _SpecialPrice;
		private List<MultiLevelPrices> _MultiLevelPrices;
		private PriceReportingSpecialPriceGenerals _SpecialPriceGenerals;
		private List<PriceReportingSlidingScaleDiscount> _SlidingScaleDiscount;
	
		public PriceReportingGrossPriceGenerals GrossPriceGenerals {
			get {
				return _GrossPriceGenerals;
			}
			set {
				_GrossPriceGenerals = value;
			}
		}

		public PriceReportingPriceGroup PriceGroup {
			get {
				return _PriceGroup;
			}
			set {
				_PriceGroup = value;
			}
		}
		
		public List<PriceReportingGrossPrice> GrossPrice {
			get {
				return _GrossPrice;
			}
			set {
				_GrossPrice = value;
			}
		}
	
		public List<PriceReportingSpecialPrice> SpecialPrice {
			get {
				return _SpecialPrice;
			}
			set {
				_SpecialPrice = value;
			}
		}
		
		public List<MultiLevelPrices> MultiLevelPrices {
			get {
				return _MultiLevelPrices;
			}
			set {
				_MultiLevelPrices = value;
			}
		}
		
		public PriceReportingSpecialPriceGenerals SpecialPriceGenerals {
			get {
				return _SpecialPriceGenerals;
			}
			set {
				_SpecialPriceGenerals = value;
			}
		}
		
		public List<PriceReportingSlidingScaleDiscount> SlidingScaleDiscount {
			get {
				return _SlidingScaleDiscount;
			}
			set {
				_SlidingScaleDiscount = value;
			}
		}
		
		/// <summary>
		/// Creating each part here lets callers write report.GrossPrice.Add(...) or read
		/// report.PriceGroup.RecordFound straight away. The setters accept null, and a null part
		/// would make such access fail with a null-reference exception.
		/// </summary>
		public PriceReporting() {
			_PriceGroup = new PriceReportingPriceGroup();
			_GrossPrice = new List<PriceReportingGrossPrice>();
			_GrossPriceGenerals = new PriceReportingGrossPriceGenerals();
			_MultiLevelPrices = new List<MultiLevelPrices>();
			_SpecialPrice = new List<PriceReportingSpecialPrice>();
			_SpecialPriceGenerals = new PriceReportingSpecialPriceGenerals();
			_SlidingScaleDiscount = new List<PriceReportingSlidingScaleDiscount>();
		}
		
	}
}
