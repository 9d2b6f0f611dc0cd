/*
 * Plain serializable holders for parts of an item: prices, stock quantities, per-OUNumber flags,
 * parent and child criterion links, customer-specific item data, a supplier item number and
 * catalog entries. Every class is a [DataContract] and every property a [DataMember], so
 * DataContractSerializer carries each public property and no class holds logic of its own. The
 * customer, supplier and catalog classes also tag each property with DbField, giving a table name
 * and a column name. All CustomerItemData properties name the same table, KUNDEN_ARTNR.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using CyleDor.Common;
using WELROFEN.Globals;
using WELROFEN.SmartMethods;
using WELROFEN.SharedObjects;

namespace CyleDor.Shop
{
    /// <summary>
    /// Holds both prices and the VAT rate side by side. Nothing here derives one figure from
    /// another, so setting one leaves the others as they were.
    /// </summary>
    [DataContract]
    public class ItemPriceData
    {
        [DataMember]
        public decimal PriceExclusive { get; set; }

        [DataMember]
        public decimal PriceInclusive { get; set; }

        [DataMember]
        public decimal VATRate { get; set; }

        /// <summary>
        /// Non-nullable int, so an unset value serializes as 0.
        /// </summary>
        [DataMember]
        public int OUNumber { get; set; }
    }

    /// <summary>
    /// Used as the value type of GetStocksResponse.Quantities. The decimal quantities allow
    /// fractional amounts.
    /// </summary>
    [DataContract]
    public class ItemStockData
    {
        [DataMember]
        public long StockNumber { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public decimal DisposableQuantity { get; set; }
    }

    /// <summary>
    /// One flag set per OUNumber, stored as the values of ItemStatusData.OUValues. These are plain
    /// bools, so an unset flag reads false, unlike the nullable flags on ItemStatusData itself.
    /// </summary>
    [DataContract]
    public class ItemOUData
    {
        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public bool IsDiscountable { get; set; }

        [DataMember]
        public bool IsBonusable { get; set; }

        [DataMember]
        public bool IsDeductionable { get; set; }

        [DataMember]
        public bool IsSale { get; set; }
    }

    /// <summary>
    /// One link between a criterion value and its parent. Key, Index and Value describe the child
    /// and the three Parent members describe the parent. GetCriteriaRelationsResponse returns a
    /// list of these.
    /// </summary>
    [DataContract]
    public class ItemCriteriaRelation
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public long Index { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string ParentKey { get; set; }

        /// <summary>
        /// Non-nullable long, so an unset parent index serializes as 0.
        /// </summary>
        [DataMember]
        public long ParentIndex { get; set; }

        [DataMember]
        public string ParentValue { get; set; }
    }

    /// <summary>
    /// String and nullable members stay null unless set. Type is the only non-nullable member, so
    /// it defaults to the enum's zero value.
    /// </summary>
    [DataContract]
    public class CustomerItemData
    {
        [DataMember]
        [DbField("KUNDEN_ARTNR", "BEZEICHNUNG1")]
        public String Description1 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "BEZEICHNUNG2")]
        public String Description2 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "BEZEICHNUNG3")]
        public String Description3 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "FREMD_TYP")]
        public String ExternType { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "GRAFIK1")]
        public String Graphic1 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "GRAFIK2")]
        public String Graphic2 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "GRAFIK3")]
        public String Graphic3 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "KUNARTNR")]
        public String Number { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "KUNDENNUMMER")]
        public Int64? CustomerNumber { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "LIEFERADRESSE")]
        public Int64? DeliveryAddressIndex { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "TYP")]
        public CustomerItemDataType Type { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "USER1")]
        public String User1 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "USER2")]
        public String User2 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "USER3")]
        public String User3 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "TEXT_01")]
        public String Text1 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "TEXT_02")]
        public String Text2 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "TEXT_03")]
        public String Text3 { get; set; }

        /// <summary>
        /// Number1 to Number3 are Decimal? and map to ZAHL_01 to ZAHL_03. They are distinct from
        /// Number, which is a string mapped to KUNARTNR.
        /// </summary>
        [DataMember]
        [DbField("KUNDEN_ARTNR", "ZAHL_01")]
        public Decimal? Number1 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "ZAHL_02")]
        public Decimal? Number2 { get; set; }

        [DataMember]
        [DbField("KUNDEN_ARTNR", "ZAHL_03")]
        public Decimal? Number3 { get; set; }

    }

    [DataContract]
    public class ItemSupplierData
    {
        [DataMember]
        [DbField("ALIEF", "L_ARTIKELNUMMER")]
        public String SupplierItemNumber { get; set; }
    }

    /// <summary>
    /// Index is a non-nullable Int64, while Page is Int32?, so a catalog entry can carry no page.
    /// </summary>
    [DataContract]
    public class ItemCatalogData
    {
        [DataMember]
        [DbField("KATALOGE", "INX")]
        public Int64 Index { get; set; }

        [DataMember]
        [DbField("KATALOGE", "KATALOGNAME")]
        public String Name { get; set; }

        [DataMember]
        [DbField("KATALOGE", "GRUPPIERUNG")]
        public String Group { get; set; }

        [DataMember]
        [DbField("KATALOGE", "KATALOGSEITE")]
        public Int32? Page { get; set; }
    }
}
