/*
 * Search result for language-specific item text, tagged SearchType.ItemText through the base
 * constructor. It repeats the item's descriptions, graphics and long text, adds quantity unit,
 * language and user fields, and can embed the Item itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes {
    [DataContract]
    public class ItemText : SearchTypeResult {
        public ItemText() : this(null) { }
        public ItemText(Dictionary<String, String> values) : base(SearchType.ItemText, values) {

        }
        [DataMember]
        public Int64 Index { get; set; }
        /// <summary>
        /// ItemNumber has the same string type as Item.Number, unlike the Int64 Index.
        /// </summary>
        [DataMember]
        public String ItemNumber { get; set; }
        [DataMember]
        public String Description1 { get; set; }
        [DataMember]
        public String Description2 { get; set; }
        [DataMember]
        public String Description3 { get; set; }
        [DataMember]
        public String Graphic1 { get; set; }
        [DataMember]
        public String Graphic2 { get; set; }
        [DataMember]
        public String Graphic3 { get; set; }
        [DataMember]
        public String Longtext { get; set; }
        [DataMember]
        public String QuantityUnit { get; set; }
        [DataMember]
        public String Language { get; set; }
        [DataMember]
        public String User1 { get; set; }
        [DataMember]
        public String User2 { get; set; }
        [DataMember]
        public String User3 { get; set; }
        /// <summary>
        /// Nullable, so null is a third state besides true and false; Process.IsWeb, by contrast,
        /// is a plain Boolean.
        /// </summary>
        [DataMember]
        public Boolean? IsWeb { get; set; }
        [DataMember]
        public Item Item { get; set; }
    }
}
