/*
 * Holds one record of multi-level price conditions as plain mutable properties, each backed by a
 * field with no validation or logic. Numeric fields start at double.NaN and text fields at empty
 * strings, so a caller can tell an unset value apart from zero or a real entry. Because NaN never
 * compares equal to itself, checks for an unset number need double.IsNaN. Each record owns a list
 * of single-condition entries that is created up front.
 */
using System.Collections.Generic;

namespace WELROFEN.Reporting {
	public class MultiLevelPrices {
		private double _Inx = double.NaN;
		private double _CustomerNumber = double.NaN;
		private string _MultiLevelCondition = "";
		private string _Promotion = "";
		private string _ItemNumber = "";
		/// <summary>
		/// The three flags start false, as C# bools do by default, so a new record counts as not
		/// used, not valid and not a markup condition until a caller sets them.
		/// </summary>
		private bool _UseThisRecord;
		private bool _IsValidCondition;
		private bool _IsMarkupCondition;
		private string _MainGroup = "";
		private string _Assortment = "";
		private string _Group = "";
		private string _Row = "";
		private string _Manufacturer = "";
		private string _User1 = "";
		private string _User2 = "";
		private string _User3 = "";
		/// <summary>
		/// Six entries are created for each instance, so callers can index 0 through 5 without
		/// adding items first, and each record gets its own list and entries. The setter below can
		/// swap in a list of any length, or null, after which that indexing no longer holds.
		/// </summary>
		private List<MultiLevelSingleCondition> _MultiLevelSingleCondition = new List<MultiLevelSingleCondition>(){new MultiLevelSingleCondition(), new MultiLevelSingleCondition(), new MultiLevelSingleCondition(), new MultiLevelSingleCondition(), new MultiLevelSingleCondition(), new MultiLevelSingleCondition()};
	
		public double Inx {
			get {
				return _Inx;
			}
			set {
				_Inx = value;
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
		
		public string MultiLevelCondition {
			get {
				return _MultiLevelCondition;
			}
			set {
				_MultiLevelCondition = value;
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
			
		public string ItemNumber {
			get {
				return _ItemNumber;
			}
			set {
				_ItemNumber = value;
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
		
		public bool IsValidCondition {
			get {
				return _IsValidCondition;
			}
			set {
				_IsValidCondition = value;
			}
		}
		
		public bool IsMarkupCondition {
			get {
				return _IsMarkupCondition;
			}
			set {
				_IsMarkupCondition = value;
			}
		}
		
		public string MainGroup {
			get {
				return _MainGroup;
			}
			set {
				_MainGroup = value;
			}
		}
		
		public string Assortment {
			get {
				return _Assortment;
			}
			set {
				_Assortment = value;
			}
		}
		
		public string Group {
			get {
				return _Group;
			}
			set {
				_Group = value;
			}
		}
		
		public string Row {
			get {
				return _Row;
			}
			set {
				_Row = value;
			}
		}
		
		public string Manufacturer {
			get {
				return _Manufacturer;
			}
			set {
				_Manufacturer = value;
			}
		}
		
		public string User1 {
			get {
				return _User1;
			}
			set {
				_User1 = value;
			}
		}
		
		public string User2 {
			get {
				return _User2;
			}
			set {
				_User2 = value;
			}
		}
		
		public string User3 {
			get {
				return _User3;
			}
			set {
				_User3 = value;
			}
		}
		
		public List<MultiLevelSingleCondition> MultiLevelSingleCondition {
			get {
				return _MultiLevelSingleCondition;
			}
			set {
				_MultiLevelSingleCondition = value;
			}
		}
	}
}
