/*
 * Holds one condition entry as plain get/set properties with no checks; a MultiLevelPrices record
 * carries six of them by default. Numbers start as double.NaN, dates as DateTime.MinValue and the
 * unit text as empty, which marks each of them as unset.
 */
using System;

namespace WELROFEN.Reporting {
	public class MultiLevelSingleCondition {
		/// <summary>
		/// Base has no sentinel and starts at 0, so an unset Base cannot be told apart from an
		/// explicit 0.
		/// </summary>
		private int _Base;
		private double _Discount = double.NaN;
		private double _Amount = double.NaN;
		/// <summary>
		/// Both validity dates start at DateTime.MinValue, so a fresh entry has ValidFrom equal to
		/// ValidTo until they are set.
		/// </summary>
		private DateTime _ValidFrom = DateTime.MinValue;
		private DateTime _ValidTo = DateTime.MinValue;
		private double _Quantity = double.NaN;
		private string _QuantityUnit = "";
		private double _AmountOwnCurrency = double.NaN;
		private double _AmountForeignCurrency = double.NaN;
		
		public int Base {
			get {
				return _Base;
			}
			set {
				_Base = value;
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
		
		public double Amount {
			get {
				return _Amount;
			}
			set {
				_Amount = value;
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
		
		public double AmountOwnCurrency {
			get {
				return _AmountOwnCurrency;
			}
			set {
				_AmountOwnCurrency = value;
			}
		}
		
		public double AmountForeignCurrency {
			get {
				return _AmountForeignCurrency;
			}
			set {
				_AmountForeignCurrency = value;
			}
		}
	}
}
