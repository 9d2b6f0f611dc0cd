/*
 * Search result for an item, tagged SearchType.Item through the base constructor. It carries
 * identifiers, three descriptions, grouping, user, graphic and supplier fields and several status
 * flags. ItemText and ItemProfilingCriterion can embed it, and ToString gives a short
 * number-and-description label.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes {
    [DataContract]
    public class Item : SearchTypeResult {
        /// <summary>
        /// Chains with null, leaving the base Values dictionary null.
        /// </summary>
        public Item() : this(null) { }
        public Item(Dictionary<String, String> values) : base(SearchType.Item, values) { }

        /// <summary>
        /// Joins Number and Description1 with a dash: Number "A100" and Description1 "Drill" give
        /// "A100 - Drill". string.Format writes a null part as an empty string, so if both are null
        /// the result is " - ".
        /// </summary>
        public override string ToString() {
            return string.Format("{0} - {1}", this.Number, this.Description1);
        }
        [DataMember]
        public Int64 Index { get; set; }
        /// <summary>
        /// Unlike the Int64 Index, Number is a string, so it is not limited to digits.
        /// </summary>
        [DataMember]
        public String Number { get; set; }
        [DataMember]
        public String Description1 { get; set; }
        [DataMember]
        public String Description2 { get; set; }
        [DataMember]
        public String Description3 { get; set; }
        [DataMember]
        public String SearchCode { get; set; }
        [DataMember]
        public Boolean IsEnabled { get; set; }
        [DataMember]
        public String MainGroup { get; set; }
        [DataMember]
        public String Assortment { get; set; }
        [DataMember]
        public String Group { get; set; }
        [DataMember]
        public String Row { get; set; }
        [DataMember]
        public String User1 { get; set; }
        [DataMember]
        public String User2 { get; set; }
        [DataMember]
        public String User3 { get; set; }
        [DataMember]
        public Boolean IsLocked { get; set; }
        [DataMember]
        public String Longtext { get; set; }
        [DataMember]
        public String Manufacturer { get; set; }
        [DataMember]
        public String ManufacturerItemNumber { get; set; }
        [DataMember]
        public String Graphic1 { get; set; }
        [DataMember]
        public String Graphic2 { get; set; }
        [DataMember]
        public String Graphic3 { get; set; }
        [DataMember]
        public String SupplierItemNumber { get; set; }
        [DataMember]
        public String EAN { get; set; }
        [DataMember]
        public Boolean IsDiscontinued { get; set; }
        [DataMember]
        public Boolean IsBargainSale { get; set; }
        [DataMember]
        public Boolean IsIncomplete { get; set; }
        [DataMember]
        public String SupplierName { get; set; }
        /// <summary>
        /// Nullable, so an item without a supplier number carries null here; SupplierName is a
        /// separate string and is not tied to this value in code.
        /// </summary>
        [DataMember]
        public Int64? SupplierNumber { get; set; }
        [DataMember]
        public String InfoText { get; set; }
        [DataMember]
        public String ItemType { get; set; }
        [DataMember]
        public String AvailabiltySign { get; set; }
    }
}
