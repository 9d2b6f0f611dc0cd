using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Common.Enums;
using WELROFEN.DBAccess;
using LC.Globals;
using LC.Globals.DTO;
using WELROFEN.SmartMethods;
using LCFunctions = LC.LCFunctions;
using LCGlobalsConstants = WELROFEN.Globals.Constants;
using CyleDor.Shop;

namespace CyleDor.Shop
{
  /// <summary>
  /// Contains item data.
  /// </summary>
  [DataContract]
  public class ItemData
  {
    /// <summary>
    /// Gets or sets the description1.
    /// </summary>
    /// <value>The description1.</value>
    [DbField("ARTIKELSTAMM", "BEZEICHNUNG1")]
    public string Description1 { get; set; }

    /// <summary>
    /// Gets or sets the description2.
    /// </summary>
    /// <value>The description2.</value>
    [DbField("ARTIKELSTAMM", "BEZEICHNUNG2")]
    public string Description2 { get; set; }

    /// <summary>
    /// Gets or sets the description3.
    /// </summary>
    /// <value>The description3.</value>
    [DbField("ARTIKELSTAMM", "BEZEICHNUNG3")]
    public string Description3 { get; set; }

    /// <summary>
    /// Gets or sets the longtext.
    /// </summary>
    /// <value>The longtext.</value>
    [DbField("ARTIKELSTAMM", "LANGTEXT")]
    public string Longtext { get; set; }

    /// <summary>
    /// Gets or sets the quantity unit.
    /// </summary>
    /// <value>The quantity unit.</value>
    [DbField("ARTIKELSTAMM", "MENGENEINHEIT")]
    public string QuantityUnit { get; set; }

    /// <summary>
    /// Gets or sets the quantity unit base price.
    /// </summary>
    /// <value>The quantity unit base price.</value>
    [DbField("ARTIKELSTAMM", "GRP_MEH")]
    public string QuantityUnitBasePrice { get; set; }

    /// <summary>
    /// Gets or sets the dimensions.
    /// </summary>
    /// <value>The dimensions.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "DIMENSION")]
    public string Dimension { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is show net.
    /// </summary>
    /// <value><c>true</c> if this instance is show net; otherwise, <c>false</c>.</value>
    [DbField("ARTIKELSTAMM", "SHOW_NET")]
    public bool IsShowNet { get; set; }

    /// <summary>
    /// Gets or sets the type.
    /// </summary>
    /// <value>The type.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "ARTIKELART")]
    public string ItemType { get; set; }

    /// <summary>
    /// Gets or sets the index.
    /// </summary>
    /// <value>The index.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "NUMMER")]
    public long Index { get; set; }

    /// <summary>
    /// Gets or sets the number.
    /// </summary>
    /// <value>The number.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "ARTIKELNUMMER")]
    public string Number { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "BEZEICHNUNG1")]
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the texts.
    /// </summary>
    /// <value>The texts.</value>
    [DataMember]
    public Dictionary<string, ItemTexts> Texts { get; set; }

    /// <summary>
    /// Gets or sets the informations.
    /// </summary>
    /// <value>The informations.</value>
    [DataMember]
    public Dictionary<string, ItemInformation> Informations { get; set; }

    /// <summary>
    /// Gets or sets the type.
    /// </summary>
    /// <value>The type.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "ARTIKELART")]
    public string Type { get; set; }

    /// <summary>
    /// Gets or sets the EAN.
    /// </summary>
    /// <value>The EAN.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "EAN_NR")]
    public string EAN { get; set; }

    /// <summary>
    /// Gets or sets the base price.
    /// </summary>
    /// <value>The base price.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "GRUNDPREIS")]
    public decimal? BasePrice { get; set; }

    /// <summary>
    /// Gets or sets the shop price.
    /// </summary>
    /// <value>The shop price.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "LADENPREIS")]
    public decimal? ShopPrice { get; set; }

    /// <summary>
    /// Gets or sets the sales price1.
    /// </summary>
    /// <value>The sales price1.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "VK")]
    public decimal? SalesPrice1 { get; set; }

    /// <summary>
    /// Gets or sets the sales price2.
    /// </summary>
    /// <value>The sales price2.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "VK2")]
    public decimal? SalesPrice2 { get; set; }

    /// <summary>
    /// Gets or sets the sales price3.
    /// </summary>
    /// <value>The sales price3.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "VK3")]
    public decimal? SalesPrice3 { get; set; }

    /// <summary>
    /// Gets or sets the sales price4.
    /// </summary>
    /// <value>The sales price4.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "VK4")]
    public decimal? SalesPrice4 { get; set; }

    /// <summary>
    /// Gets or sets the sales price5.
    /// </summary>
    /// <value>The sales price5.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "VK5")]
    public decimal? SalesPrice5 { get; set; }

    /// <summary>
    /// Gets or sets the net weight.
    /// </summary>
    /// <value>The net weight.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "GEWICHT")]
    public decimal? NetWeight { get; set; }

    /// <summary>
    /// Gets or sets the gross weight.
    /// </summary>
    /// <value>The gross weight.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "BRUTTOGEWICHT")]
    public decimal? GrossWeight { get; set; }

    /// <summary>
    /// Gets or sets the volume.
    /// </summary>
    /// <value>The volume.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "VOLUMEN")]
    public decimal? Volume { get; set; }

    /// <summary>
    /// Gets or sets the length.
    /// </summary>
    /// <value>The length.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "LAENGE")]
    public decimal? Length { get; set; }

    /// <summary>
    /// Gets or sets the width.
    /// </summary>
    /// <value>The width.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "BREITE")]
    public decimal? Width { get; set; }

    /// <summary>
    /// Gets or sets the height.
    /// </summary>
    /// <value>The height.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "DICKE")]
    public decimal? Height { get; set; }

    /// <summary>
    /// Gets or sets the manufacturer.
    /// </summary>
    /// <value>The manufacturer.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "HERSTELLER")]
    public string Manufacturer { get; set; }

    /// <summary>
    /// Gets or sets the manufacturer number.
    /// </summary>
    /// <value>The manufacturer number.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "HERST_ARTNR")]
    public string ManufacturerNumber { get; set; }

    /// <summary>
    /// Gets or sets the diameter.
    /// </summary>
    /// <value>The diameter.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "DURCHMESSER")]
    public decimal? Diameter { get; set; }

    /// <summary>
    /// Gets or sets the accessories.
    /// </summary>
    /// <value>The accessories.</value>
    [DataMember]
    public List<ItemAccessory> Accessories { get; set; }

    /// <summary>
    /// Gets or sets the optionals.
    /// </summary>
    /// <value>The optionals.</value>
    [DataMember]
    public List<ItemOptional> Optionals { get; set; }

    /// <summary>
    /// Gets or sets the VAT code.
    /// </summary>
    /// <value>The VAT code.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "USTCODE")]
    public int VATCode { get; set; }

    /// <summary>
    /// Gets or sets the main group.
    /// </summary>
    /// <value>The main group.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "HAUPTGRUPPE")]
    public string MainGroup { get; set; }

    /// <summary>
    /// Gets or sets the main group number.
    /// </summary>
    /// <value>The main group number.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "HPG_NR")]
    public int MainGroupNumber { get; set; }

    /// <summary>
    /// Gets or sets the assortment.
    /// </summary>
    /// <value>The assortment.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "SORTIMENT")]
    public string Assortment { get; set; }

    /// <summary>
    /// Gets or sets the assortment number.
    /// </summary>
    /// <value>The assortment number.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "SORT_NR")]
    public int AssortmentNumber { get; set; }

    /// <summary>
    /// Gets or sets the row.
    /// </summary>
    /// <value>The row.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "REIHE")]
    public string Row { get; set; }

    /// <summary>
    /// Gets or sets the row number.
    /// </summary>
    /// <value>The row number.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "RHE_NR")]
    public int RowNumber { get; set; }

    /// <summary>
    /// Gets or sets the group.
    /// </summary>
    /// <value>The group.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "GRUPPE")]
    public string Group { get; set; }

    /// <summary>
    /// Gets or sets the group number.
    /// </summary>
    /// <value>The group number.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "GRP_NR")]
    public int GroupNumber { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is discontinued.
    /// </summary>
    /// <value><c>true</c> if this instance is discontinued; otherwise, <c>false</c>.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "AUSLAUF")]
    public bool IsDiscontinued { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is sale.
    /// </summary>
    /// <value><c>true</c> if this instance is sale; otherwise, <c>false</c>.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "RAUSVERKAUF")]
    public bool IsSale { get; set; }

    /// <summary>
    /// Gets or sets the packaging factor.
    /// </summary>
    /// <value>The packaging factor.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "VERPACKUNGSFAKTOR")]
    public decimal PackagingFactor { get; set; }

    /// <summary>
    /// Gets or sets the catalog text.
    /// </summary>
    /// <value>The catalog text.</value>
    [DataMember]
    public string CatalogText { get; set; }

    /// <summary>
    /// Gets or sets the price list text.
    /// </summary>
    /// <value>The price list text.</value>
    [DataMember]
    public string PriceListText { get; set; }

    /// <summary>
    /// Gets or sets the images.
    /// </summary>
    /// <value>The images.</value>
    [DataMember]
    public List<ImageData> Images { get; set; }

    /// <summary>
    /// Gets or sets the OU values.
    /// </summary>
    /// <value>The OU values.</value>
    [DataMember]
    public Dictionary<int, ItemOUData> OUValues { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is virtual.
    /// </summary>
    /// <value><c>true</c> if this instance is virtual; otherwise, <c>false</c>.</value>
    [DataMember]
    public bool IsVirtual { get; set; }

    /// <summary>
    /// Gets or sets the info text.
    /// </summary>
    /// <value>The info text.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "INFOTEXT")]
    public string InfoText { get; set; }

    /// <summary>
    /// Gets or sets the price data.
    /// </summary>
    /// <value>The price data.</value>
    [DataMember]
    public List<ItemPriceData> PriceData { get; set; }

    /// <summary>
    /// Gets or sets the stock data.
    /// </summary>
    /// <value>The stock data.</value>
    [DataMember]
    public List<ItemStockData> StockData { get; set; }

    /// <summary>
    /// Gets or sets the SearchCode.
    /// </summary>
    /// <value>The SearchCode.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "SUCHBEZEICHNUNG")]
    public string SearchCode { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is discountable.
    /// </summary>
    /// <value><c>true</c> if this instance is discountable; otherwise, <c>false</c>.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "RABATTFAEHIG")]
    public bool IsDiscountable { get; set; }

    /// <summary>
    /// Gets or sets the items variant items.
    /// </summary>
    /// <value>The items variant items.</value>
    [DataMember]
    public List<long> ItemsVariantItems { get; set; }

    /// <summary>
    /// Gets or sets the items set items.
    /// </summary>
    /// <value>The items set items.</value>
    [DataMember]
    public List<ItemSet> ItemsSetItems { get; set; }

    /// <summary>
    /// Gets or sets the delivery time.
    /// </summary>
    /// <value>The delivery time.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "LIEFERZEIT")]
    public int DeliveryTime { get; set; }

    /// <summary>
    /// Gets or sets the quantity unit sale factor.
    /// </summary>
    /// <value>The quantity unit sale factor.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "VKMEH_FAKTOR")]
    public decimal? QuantityUnitSaleFactor { get; set; }

    /// <summary>
    /// Gets or sets the quantity unit sale.
    /// </summary>
    /// <value>The quantity unit sale.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "VK_MEH")]
    public string QuantityUnitSale { get; set; }

    /// <summary>
    /// Gets or sets the unit of price.
    /// </summary>
    /// <value>The unit of price.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "PREISEINHEIT")]
    public decimal UnitOfPrice { get; set; }

    /// <summary>
    /// Gets or sets the minimum selling quantity.
    /// </summary>
    /// <value>The minimum selling quantity.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "MINDEST_VK_MENGE")]
    public decimal? MinimumSellingQuantity { get; set; }

    /// <summary>
    /// Gets or sets the dimension factor.
    /// </summary>
    /// <value>The dimension factor.</value>
    [DataMember]
    public decimal? DimensionFactor { get; set; }

    /// <summary>
    /// Gets or sets the dimension type.
    /// </summary>
    /// <value>The dimension type.</value>
    [DataMember]
    public byte? DimensionType { get; set; }

    /// <summary>
    /// Gets or sets the price list item.
    /// </summary>
    /// <value>The price list item.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "PA")]
    public bool? PriceListItem { get; set; }

    /// <summary>
    /// Gets or sets the quantity unit delivery.
    /// </summary>
    /// <value>The quantity unit delivery.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "LIEF_MEH")]
    public string QuantityUnitDelivery { get; set; }

    /// <summary>
    /// Gets or sets the quantity unit delivery factor.
    /// </summary>
    /// <value>The quantity unit delivery factor.</value>
    [DataMember]
    public decimal? QuantityUnitDeliveryFactor { get; set; }

    /// <summary>
    /// Gets or sets the customer items.
    /// </summary>
    /// <value>The customer items.</value>
    [DataMember]
    public List<CustomerItemData> CustomerItems { get; set; }

    /// <summary>
    /// Gets or sets the criteria.
    /// </summary>
    /// <value>
    /// The criteria.
    /// </value>
    [DataMember]
    public List<ItemCriterion> Criteria { get; set; }

    /// <summary>
    /// Gets or sets the criteria groups.
    /// </summary>
    /// <value>
    /// The criteria groups.
    /// </value>
    [DataMember]
    public List<Translations> CriteriaGroups { get; set; }

    /// <summary>
    /// Gets or sets the article list indicator.
    /// </summary>
    /// <value>
    /// The article list indicator.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "LIST_KZ")]
    public string ListIndicator { get; set; }

    /// <summary>
    /// Gets or sets the web sort.
    /// </summary>
    /// <value>
    /// The web sort.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "WEB_SORTIERUNG")]
    public string WebSort { get; set; }

    /// <summary>
    /// Gets or sets the stock bin number.
    /// </summary>
    /// <value>The stock bin number.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "LAGER")]
    public long? StockNumber { get; set; }

    /// <summary>
    /// Gets or sets the minimum length.
    /// </summary>
    /// <value>
    /// The minimum length.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "LAENGE_MIN")]
    public decimal? MinimumLength { get; set; }

    /// <summary>
    /// Gets or sets the maximum length.
    /// </summary>
    /// <value>
    /// The maximum length.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "LAENGE_MAX")]
    public decimal? MaximumLength { get; set; }

    /// <summary>
    /// Gets or sets the minimum width.
    /// </summary>
    /// <value>
    /// The minimum width.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "BREITE_MIN")]
    public decimal? MinimumWidth { get; set; }

    /// <summary>
    /// Gets or sets the maximum width.
    /// </summary>
    /// <value>
    /// The maximum width.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "BREITE_MAX")]
    public decimal? MaximumWidth { get; set; }

    /// <summary>
    /// Gets or sets the minimum height.
    /// </summary>
    /// <value>
    /// The minimum height.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "DICKE_MIN")]
    public decimal? MinimumHeight { get; set; }

    /// <summary>
    /// Gets or sets the maximum height.
    /// </summary>
    /// <value>
    /// The maximum height.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "DICKE_MAX")]
    public decimal? MaximumHeight { get; set; }

    /// <summary>
    /// Gets or sets the minimum selling amount.
    /// </summary>
    /// <value>
    /// The minimum selling amount.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "MINDEST_VK_WERT")]
    public decimal? MinimumSellingAmount { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [assembly item].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [assembly item]; otherwise, <c>false</c>.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "BG")]
    public bool? AssemblyItem { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [only whole quantity unit].
    /// </summary>
    /// <value>
    ///   <c>true</c> if [only whole quantity unit]; otherwise, <c>false</c>.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "GM")]
    public bool? OnlyWholeQuantityUnit { get; set; }

    /// <summary>
    /// Gets or sets the whole quantity unit.
    /// </summary>
    /// <value>
    /// The whole quantity unit.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "GM_MEH")]
    public string WholeQuantityUnit { get; set; }

    /// <summary>
    /// Gets or sets the whole quantity unit factor.
    /// </summary>
    /// <value>
    /// The whole quantity unit factor.
    /// </value>
    [DataMember]
    public decimal? WholeQuantityUnitFactor { get; set; }

    /// <summary>
    /// Gets or sets the item suppliers.
    /// </summary>
    /// <value>
    /// The item suppliers.
    /// </value>
    [DataMember]
    public List<ItemSupplierData> ItemSuppliers { get; set; }

    /// <summary>
    /// Gets or sets the number of the replacement item.
    /// </summary>
    /// <value>
    /// The number of the replacement item.
    /// </value>
    [DbField("ARTIKELSTAMM", "EANR")]
    public string ReplacementItemNumber { get; set; }

    /// <summary>
    /// Gets or sets the replacement items.
    /// </summary>
    /// <value>
    /// The replacement items.
    /// </value>
    [DataMember]
    public List<long> ReplacementItems { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is gift card.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is gift card; otherwise, <c>false</c>.
    /// </value>
    [DataMember]
    public bool IsGiftCard { get; set; }

    /// <summary>
    /// Gets or sets the availabilty sign.
    /// </summary>
    /// <value>
    /// The availabilty sign.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "DISPO_KZ")]
    public string AvailabiltySign { get; set; }

    /// <summary>
    /// Gets or sets the item catalogs.
    /// </summary>
    /// <value>
    /// The item catalogs.
    /// </value>
    [DataMember]
    public List<ItemCatalogData> Catalogs { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is deductionable.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is deductionable; otherwise, <c>false</c>.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "SKONTIERFAEHIG")]
    public bool IsDeductionable { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is bonusable.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is bonusable; otherwise, <c>false</c>.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "BONUSFAEHIG")]
    public bool IsBonusable { get; set; }

    /// <summary>
    /// Gets or sets the name of the supplier.
    /// </summary>
    /// <value>The name of the supplier.</value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "LIEFERANTENNAME")]
    public string SupplierName { get; set; }

    /// <summary>
    /// Gets or sets the number of the supplier.
    /// </summary>
    /// <value>
    /// The number of the supplier.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "LIEFERANTENNUMMER")]
    public long? SupplierNumber { get; set; }

    /// <summary>
    /// Gets or sets the disposable quantity.
    /// </summary>
    /// <value>
    /// The disposable quantity.
    /// </value>
    [DataMember]
    public decimal DisposableQuantity { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is construction.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is construction; otherwise, <c>false</c>.
    /// </value>
    [DataMember]
    [DbField("ARTIKELSTAMM", "KONSTRUKTION")]
    public bool IsConstruction { get; set; }

    /// <summary>
    /// Method for filling all item data.
    /// </summary>
    /// <param name="dbConn">The database connection.</param>
    /// <param name="systemSettings">The system settings.</param>
    /// <param name="stockNumbers">The stock numbers.</param>
    /// <param name="withStockData">if set to <c>true</c> [with stock data].</param>
    /// <param name="withImageData">if set to <c>true</c> [with image data].</param>
    /// <param name="withAccessoryData">if set to <c>true</c> [with accessory data].</param>
    /// <param name="withOptionalData">if set to <c>true</c> [with optional data].</param>
    /// <param name="withCustomerItemData">if set to <c>true</c> [with customer item data].</param>
    /// <param name="onlyItemTextsFromLanguage">if set to <c>true</c> [only item texts from language].</param>
    /// <param name="withItemSupplierData">if set to <c>true</c> [with item supplier data].</param>
    /// <param name="useInfoDb">if set to <c>true</c> [use information database].</param>
    public void FillItemData(
      DBConnect dbConn,
      SystemSettings systemSettings,
      List<long> stockNumbers,
      bool withStockData,
      bool withImageData,
      bool withAccessoryData,
      bool withOptionalData,
      bool withCustomerItemData,
      bool onlyItemTextsFromLanguage,
      bool withItemSupplierData,
      bool useInfoDb)
    {
      // Without a connection, settings and stock list nothing is loaded; the item keeps only the
      // values already mapped from the item master row, and Texts, OUValues and PriceData stay
      // null.
      if (dbConn == null || systemSettings == null || stockNumbers == null)
      {
        return;
      }

      // Name carries the same column as Description1 and is passed through GetQualifiedName before
      // any texts are built, so the per-language texts keep the raw Description1 values.
      this.Name = Converter.GetQualifiedName(this.Name);

      if (!string.IsNullOrWhiteSpace(this.QuantityUnit)
        && !string.IsNullOrWhiteSpace(this.QuantityUnitDelivery))
      {
        // The delivery unit factor is looked up only when both a base unit and a delivery unit are
        // set; otherwise QuantityUnitDeliveryFactor stays null rather than defaulting.
        this.QuantityUnitDeliveryFactor =
          Converter.ParseDecimalNvl(
            LCFunctions.ItemFunctions.GetAlternativeQuantityFactor(
              dbConn,
              this.Number,
              this.QuantityUnitDelivery));
      }

      // Same rule as the delivery factor: the whole-unit factor is only resolved when both the
      // base unit and the whole unit are present.
      if (!string.IsNullOrWhiteSpace(this.QuantityUnit) && !string.IsNullOrWhiteSpace(this.WholeQuantityUnit))
      {
        this.WholeQuantityUnitFactor =
          Converter.ParseDecimalNvl(
            LCFunctions.ItemFunctions.GetAlternativeQuantityFactor(dbConn, this.Number, this.WholeQuantityUnit));
      }

      // The default dimension from the system settings is used for scaling when the item has none,
      // but DimensionType and DimensionFactor are only filled for an item-specific dimension.
      var dimensionName = systemSettings.ItemMasterData.DefaultDimension;
      if (!string.IsNullOrWhiteSpace(this.Dimension))
      {
        dimensionName = this.Dimension;

        decimal dimFactor;
        byte dimType;

        Core.GetValuesForDimension(dbConn, dimensionName, out dimFactor, out dimType);

        this.DimensionType = dimType;
        this.DimensionFactor = dimFactor;
      }

      // Scaling always uses the factor of the resolved dimension name, item-specific or default;
      // it is a separate lookup from the one that fills DimensionFactor.
      var factor = (decimal)Core.GetFactorForDimension(dbConn, dimensionName);

      // Lifted multiplication on nullable decimals leaves null measures null, so only the
      // dimensions the item actually has are scaled.
      this.Diameter *= factor;
      this.Height *= factor;
      this.Length *= factor;
      this.Volume *= factor;
      this.Width *= factor;

      // Catalog and price list long texts are loaded before the language texts are built, because
      // the language texts copy them as fallbacks.
      var sqlItemTextLongtext = string.Format(
          "SELECT typ, langtext FROM langtexte WHERE posinx = :posinx AND typ IN (:typ2, :typ3)");

      dbConn.AddParameter("posinx", GarletixDBType.Number, this.Index);
      dbConn.AddParameter("typ2", GarletixDBType.Number, (int)ItemTextType.Catalog);
      dbConn.AddParameter("typ3", GarletixDBType.Number, (int)ItemTextType.PriceList);

      var dataTableLongtext = dbConn.FillTable(sqlItemTextLongtext);
      if (dataTableLongtext != null && dataTableLongtext.Rows.Count > 0)
      {
        foreach (DataRow row in dataTableLongtext.Rows)
        {
          // int.Parse throws if TYP is not numeric; only the two requested types are handled and
          // any other value is ignored by the switch.
          var typ = int.Parse(row["TYP"].ToString());
          var data = Converter.ParseStringN(row["LANGTEXT"]);

          switch (typ)
          {
            case (int)ItemTextType.Catalog:
              this.CatalogText = data;
              break;

            case (int)ItemTextType.PriceList:
              this.PriceListText = data;
              break;
          }
        }
      }

      // The entry under the empty string key holds the item's own master texts; language entries
      // are added under lower-case ISO codes.
      this.Texts = new Dictionary<string, ItemTexts>();
      // The keys double as SQL parameter names and the values as unit codes, so one IN list can
      // resolve every unit the item uses in a single query.
      var quantityUnitDictionary = new Dictionary<string, string>();

      if (!string.IsNullOrEmpty(this.QuantityUnit))
      {
        quantityUnitDictionary.Add("QuantityUnit", this.QuantityUnit);
      }

      if (!string.IsNullOrEmpty(this.QuantityUnitBasePrice))
      {
        quantityUnitDictionary.Add("QuantityUnitBasePrice", this.QuantityUnitBasePrice);
      }

      if (!string.IsNullOrEmpty(this.QuantityUnitSale))
      {
        quantityUnitDictionary.Add("QuantityUnitSale", this.QuantityUnitSale);
      }

      if (!string.IsNullOrEmpty(this.QuantityUnitDelivery))
      {
        quantityUnitDictionary.Add("QuantityUnitDelivery", this.QuantityUnitDelivery);
      }

      if (!string.IsNullOrEmpty(this.WholeQuantityUnit))
      {
        quantityUnitDictionary.Add("WholeQuantityUnit", this.WholeQuantityUnit);
      }

      // This object is the base-language text set; the unit descriptions are filled in below from
      // the units table.
      ItemTexts ownItemTexts = new ItemTexts {
        Description1 = this.Description1,
        Description2 = this.Description2,
        Description3 = this.Description3,
        Longtext = this.Longtext,
        PriceListText = this.PriceListText,
        QuantityUnit = this.QuantityUnit,
        QuantityUnitBasePrice = this.QuantityUnitBasePrice,
        QuantityUnitSale = this.QuantityUnitSale,
        QuantityUnitDelivery = this.QuantityUnitDelivery,
        WholeQuantityUnit = this.WholeQuantityUnit,
      };

      if (quantityUnitDictionary.Any())
      {
        // Example: with QuantityUnit and QuantityUnitSale set, the clause reads IN
        // (:QuantityUnit,:QuantityUnitSale). Parameter names come from the fixed keys, never from
        // data.
        string sqlQu = $"SELECT mengeneinheit, bezeichnung FROM mengeneinheiten WHERE mengeneinheit IN (:{string.Join(",:", quantityUnitDictionary.Keys)})";

        foreach (var key in quantityUnitDictionary.Keys)
        {
          dbConn.AddParameter(key, GarletixDBType.Varchar, quantityUnitDictionary[key]);
        }

        var dataTableQuantityUnit = dbConn.FillTable(sqlQu);
        if (dataTableQuantityUnit != null && dataTableQuantityUnit.Rows.Count > 0)
        {
          foreach (DataRow row in dataTableQuantityUnit.Rows)
          {
            var qu = Converter.ParseStringN(row["MENGENEINHEIT"]);

            // One unit code can serve several roles, so each comparison is checked separately
            // instead of using else-if.
            if (qu == this.QuantityUnit)
            {
              ownItemTexts.QuantityUnitDescription = Converter.ParseStringN(row["BEZEICHNUNG"]);
            }

            if (qu == this.QuantityUnitBasePrice)
            {
              ownItemTexts.QuantityUnitBasePriceDescription = Converter.ParseStringN(row["BEZEICHNUNG"]);
            }

            if (qu == this.QuantityUnitSale)
            {
              ownItemTexts.QuantityUnitSaleDescription = Converter.ParseStringN(row["BEZEICHNUNG"]);
            }

            if (qu == this.QuantityUnitDelivery)
            {
              ownItemTexts.QuantityUnitDeliveryDescription = Converter.ParseStringN(row["BEZEICHNUNG"]);
            }

            if (qu == this.WholeQuantityUnit)
            {
              ownItemTexts.WholeQuantityUnitDescription = Converter.ParseStringN(row["BEZEICHNUNG"]);
            }
          }
        }
      }

      this.Texts.Add(string.Empty, ownItemTexts);

      // Only texts flagged for web use are read; the join with the country table supplies the ISO
      // code used as the dictionary key.
      string sqlTexts = @"select t.*, l.iso from artikeltext t, laenderkennzeichen l where t.sprache = l.land and t.artikelnummer = :artikelnummer and t.web = :web";

      dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.Number);
      dbConn.AddParameter("web", GarletixDBType.Bool, true);

      var textsList = dbConn.FillDTOs<ItemTexts>(sqlTexts, "ARTIKELTEXT");

      if (textsList != null)
      {
        foreach (ItemTexts itemTexts in textsList)
        {
          // Rows without an ISO code are skipped because they cannot be keyed by language.
          if (!string.IsNullOrEmpty(itemTexts.LanguageISO))
          {
            // Unless the caller asked for language texts only, empty language fields fall back to
            // the base-language master values.
            if (string.IsNullOrWhiteSpace(itemTexts.Description1) && !onlyItemTextsFromLanguage)
            {
              itemTexts.Description1 = this.Description1;
            }

            if (string.IsNullOrWhiteSpace(itemTexts.Description2) && !onlyItemTextsFromLanguage)
            {
              itemTexts.Description2 = this.Description2;
            }

            if (string.IsNullOrWhiteSpace(itemTexts.Description3) && !onlyItemTextsFromLanguage)
            {
              itemTexts.Description3 = this.Description3;
            }

            if (string.IsNullOrWhiteSpace(itemTexts.Longtext) && !onlyItemTextsFromLanguage)
            {
              itemTexts.Longtext = this.Longtext;
            }

            // Unit codes are always taken from the master item, since translated rows do not carry
            // their own codes.
            itemTexts.QuantityUnit = this.QuantityUnit;
            itemTexts.QuantityUnitSale = this.QuantityUnitSale;
            itemTexts.WholeQuantityUnit = this.WholeQuantityUnit;
            
            LC.LCFunctions.Global.Longtext longtextPriceList =
              LC.LCFunctions.Global.Longtext.GetLongText(
                dbConn,
                LC.LCFunctions.Global.Longtext.LongtextDocumentType.ITEM_PRICELISTTEXT,
                itemTexts.INX);

            // Each language has its own price list long text; with no text found it falls back to
            // the master text unless only language texts are wanted, in which case the value stays
            // as loaded.
            if ((longtextPriceList == null || string.IsNullOrWhiteSpace(longtextPriceList.Text))
              && !onlyItemTextsFromLanguage)
            {
              itemTexts.PriceListText = this.PriceListText;
            }
            else if (longtextPriceList != null && !string.IsNullOrWhiteSpace(longtextPriceList.Text))
            {
              itemTexts.PriceListText = longtextPriceList.Text;
            }

            LC.LCFunctions.Global.Longtext longtextCatalog =
              LC.LCFunctions.Global.Longtext.GetLongText(
                dbConn,
                LC.LCFunctions.Global.Longtext.LongtextDocumentType.ITEM_CATALOGTEXT,
                itemTexts.INX);

            if ((longtextCatalog == null || string.IsNullOrWhiteSpace(longtextCatalog.Text))
              && !onlyItemTextsFromLanguage)
            {
              itemTexts.CatalogText = this.CatalogText;
            }
            else if (longtextCatalog != null && !string.IsNullOrWhiteSpace(longtextCatalog.Text))
            {
              itemTexts.CatalogText = longtextCatalog.Text;
            }

            // Dictionary.Add throws on a second row with the same ISO code, so at most one web
            // text per language is expected.
            this.Texts.Add(itemTexts.LanguageISO.ToLower(), itemTexts);
          }
        }
      }

      // Second pass over the same units with their translated names; the parameters are added
      // again because each query takes its own parameter set.
      if (quantityUnitDictionary.Any())
      {
        string sqlQu = $"SELECT f.*, l.iso FROM fr_meh f, laenderkennzeichen l WHERE f.sprache = l.land AND f.meh IN (:{string.Join(",:", quantityUnitDictionary.Keys)})";

        foreach (var key in quantityUnitDictionary.Keys)
        {
          dbConn.AddParameter(key, GarletixDBType.Varchar, quantityUnitDictionary[key]);
        }

        var qus = dbConn.FillDTOs<ItemTexts>(sqlQu, "FR_MEH");

        if (qus != null)
        {
          foreach (var qu in qus)
          {
            if (!string.IsNullOrEmpty(qu.LanguageISO))
            {
              var iso = qu.LanguageISO.ToLower();

              // For a language that already has item texts, only the matching unit code and
              // description are overwritten.
              if (this.Texts.ContainsKey(iso))
              {
                if (qu.QuantityUnitKey == this.QuantityUnit)
                {
                  this.Texts[iso].QuantityUnit = qu.QuantityUnit;
                  this.Texts[iso].QuantityUnitDescription = qu.QuantityUnitDescription;
                }

                if (qu.QuantityUnitKey == this.QuantityUnitBasePrice)
                {
                  this.Texts[iso].QuantityUnitBasePrice = qu.QuantityUnitBasePrice;
                  this.Texts[iso].QuantityUnitBasePriceDescription = qu.QuantityUnitBasePriceDescription;
                }

                if (qu.QuantityUnitKey == this.QuantityUnitSale)
                {
                  this.Texts[iso].QuantityUnitSale = qu.QuantityUnitSale;
                  this.Texts[iso].QuantityUnitSaleDescription = qu.QuantityUnitSaleDescription;
                }

                if (qu.QuantityUnitKey == this.QuantityUnitDelivery)
                {
                  this.Texts[iso].QuantityUnitDelivery = qu.QuantityUnitDelivery;
                  this.Texts[iso].QuantityUnitDeliveryDescription = qu.QuantityUnitDeliveryDescription;
                }

                if (qu.QuantityUnitKey == this.WholeQuantityUnit)
                {
                  this.Texts[iso].WholeQuantityUnit = qu.WholeQuantityUnit;
                  this.Texts[iso].WholeQuantityUnitDescription = qu.WholeQuantityUnitDescription;
                }
              }
              else
              {
                // For a language that has unit translations but no item texts, a new entry is
                // built from the master descriptions and unit codes so that language still appears
                // in Texts.
                qu.Description1 = this.Description1;
                qu.Description2 = this.Description2;
                qu.Description3 = this.Description3;
                qu.Longtext = this.Longtext;
                qu.PriceListText = this.PriceListText;

                if (qu.QuantityUnit != this.QuantityUnit)
                {
                  qu.QuantityUnit = this.QuantityUnit;
                }

                if (qu.QuantityUnitBasePrice != this.QuantityUnitBasePrice)
                {
                  qu.QuantityUnitBasePrice = this.QuantityUnitBasePrice;
                }

                if (qu.QuantityUnitSale != this.QuantityUnitSale)
                {
                  qu.QuantityUnitSale = this.QuantityUnitSale;
                }

                if (qu.QuantityUnitDelivery != this.QuantityUnitDelivery)
                {
                  qu.QuantityUnitDelivery = this.QuantityUnitDelivery;
                }

                if (qu.WholeQuantityUnit != this.WholeQuantityUnit)
                {
                  qu.WholeQuantityUnit = this.WholeQuantityUnit;
                }

                this.Texts.Add(iso, qu);
              }
            }
          }
        }
      }

      // The base information row joins the item master, so the join is needed to fill the
      // master-level fields of ItemInformation.
      string sqlInformation = "SELECT t.*, a.* FROM artikelstamm_texte t, artikelstamm a WHERE t.nummer = a.nummer AND a.nummer = :nummer";

      dbConn.AddParameter("nummer", GarletixDBType.Number, this.Index);

      var informations = dbConn.FillDTO<ItemInformation>(sqlInformation, "ARTIKELSTAMM_TEXTE");

      this.Informations = new Dictionary<string, ItemInformation>();
      // The base entry is added even when the query returns nothing, so the empty string key can
      // hold null.
      this.Informations.Add(string.Empty, informations);
      informations = informations ?? new ItemInformation();

      string sqlInformationTexts = "select t.*, l.iso from artikeltext t, laenderkennzeichen l where t.sprache = l.land and t.artikelnummer = :artikelnummer and t.web = :web";

      dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.Number);
      dbConn.AddParameter("web", GarletixDBType.Bool, true);
      var itemInformationList = dbConn.FillDTOs<ItemInformation>(sqlInformationTexts, "ARTIKELTEXT");

      if (itemInformationList != null)
      {
        foreach (ItemInformation iteminformation in itemInformationList)
        {
          if (!string.IsNullOrEmpty(iteminformation.LanguageISO))
          {
            // Like the texts, user and graphic fields fall back to the base row unless only
            // language values are requested; this reads from the base row, so it must not be null
            // here.
            if (string.IsNullOrWhiteSpace(iteminformation.User1) && !onlyItemTextsFromLanguage)
            {
              iteminformation.User1 = informations.User1;
            }

            if (string.IsNullOrWhiteSpace(iteminformation.User2) && !onlyItemTextsFromLanguage)
            {
              iteminformation.User2 = informations.User2;
            }

            if (string.IsNullOrWhiteSpace(iteminformation.User3) && !onlyItemTextsFromLanguage)
            {
              iteminformation.User3 = informations.User3;
            }

            if (string.IsNullOrWhiteSpace(iteminformation.Graphic1) && !onlyItemTextsFromLanguage)
            {
              iteminformation.Graphic1 = informations.Graphic1;
            }

            if (string.IsNullOrWhiteSpace(iteminformation.Graphic2) && !onlyItemTextsFromLanguage)
            {
              iteminformation.Graphic2 = informations.Graphic2;
            }

            if (string.IsNullOrWhiteSpace(iteminformation.Graphic3) && !onlyItemTextsFromLanguage)
            {
              iteminformation.Graphic3 = informations.Graphic3;
            }

            // Statistic and label fields are language-neutral and are always copied from the base
            // row.
            iteminformation.Statistic1 = informations.Statistic1;
            iteminformation.Statistic2 = informations.Statistic2;
            iteminformation.Statistic3 = informations.Statistic3;
            iteminformation.Statistic4 = informations.Statistic4;
            iteminformation.Statistic5 = informations.Statistic5;
            iteminformation.Statistic6 = informations.Statistic6;
            iteminformation.Statistic7 = informations.Statistic7;
            iteminformation.Statistic8 = informations.Statistic8;
            iteminformation.Statistic9 = informations.Statistic9;
            iteminformation.Statistic10 = informations.Statistic10;
            iteminformation.LabelText1 = informations.LabelText1;
            iteminformation.LabelText2 = informations.LabelText2;
            iteminformation.LabelText3 = informations.LabelText3;
            iteminformation.LabelText4 = informations.LabelText4;
            iteminformation.LabelText5 = informations.LabelText5;
            iteminformation.LabelText6 = informations.LabelText6;
            iteminformation.LabelText7 = informations.LabelText7;
            iteminformation.LabelText8 = informations.LabelText8;

            // A repeated ISO code throws here in the same way as in Texts.
            this.Informations.Add(iteminformation.LanguageISO.ToLower(), iteminformation);
          }
        }
      }

      // Accessories are found in reverse: items whose suggestion list names this item, limited to
      // active items with the same SHOW_NET flag and excluding self-references.
      if (withAccessoryData)
      {
        this.Accessories = new List<ItemAccessory>();

        // Get item specific setting for accessories
        string sqlUsedItems = "SELECT a.nummer, v.vorschlagsmenge, v.zuordnung, v.zeilennummer FROM vorschlagsartikel v, artikelstamm a WHERE v.artikelnummer = a.artikelnummer AND v.vorschlagsartikel = :vorschlagsartikel AND a.aktiv = :aktiv AND a.show_net = :show_net AND v.artikelnummer NOT LIKE v.vorschlagsartikel";

        dbConn.AddParameter("vorschlagsartikel", GarletixDBType.Varchar, this.Number);
        dbConn.AddParameter("aktiv", GarletixDBType.Bool, true);
        dbConn.AddParameter("show_net", GarletixDBType.Bool, this.IsShowNet);

        var usedItems = dbConn.FillTable(sqlUsedItems);
        if (usedItems != null && usedItems.Rows.Count > 0)
        {
          foreach (DataRow usedItem in usedItems.Rows)
          {
            var accessory = new ItemAccessory();
            accessory.ItemIndex = long.Parse(usedItem["NUMMER"].ToString());

            decimal qty = decimal.One;

            // A missing or unparsable suggested quantity defaults to one; a missing row number
            // defaults to sort position one.
            if (!decimal.TryParse(usedItem["VORSCHLAGSMENGE"].ToString(), out qty))
            {
              qty = decimal.One;
            }

            accessory.Quantity = qty;

            int sort = 1;

            if (!int.TryParse(usedItem["ZEILENNUMMER"].ToString(), out sort))
            {
              sort = 1;
            }

            accessory.Sort = sort;

            accessory.Assignment = usedItem["ZUORDNUNG"].ToString();

            this.Accessories.Add(accessory);
          }
        }
      }

      if (withOptionalData)
      {
        this.Optionals = new List<ItemOptional>();

        // Collects optionals that are explicitly excluded for this item so that the row-level
        // rules below cannot bring them back.
        HashSet<long> optionalItemIndizes = new HashSet<long>();

        //Get item specific setting for optionals
        string sqlItemOptionals = "SELECT a.nummer, f.menge, f.zwingend, f.halten, f.prozent, a.vk, f.ausschliessen FROM folgeartikel f, artikelstamm a WHERE f.folgeartikel = a.artikelnummer AND f.artikelnummer = :artikelnummer AND a.aktiv = :aktiv AND a.show_net = :show_net AND f.artikelnummer NOT LIKE f.folgeartikel";

        dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.Number);
        dbConn.AddParameter("aktiv", GarletixDBType.Bool, true);
        dbConn.AddParameter("show_net", GarletixDBType.Bool, this.IsShowNet);

        var itemOptionals = dbConn.FillTable(sqlItemOptionals);
        if (itemOptionals != null && itemOptionals.Rows.Count > 0)
        {
          foreach (DataRow itemOptional in itemOptionals.Rows)
          {
            var optItemIndex = Converter.ParseLong(itemOptional["NUMMER"]);

            // A null exclusion flag counts as excluded, so the item only becomes an optional when
            // the flag is clearly false.
            var exclude = Converter.ParseBool(itemOptional["AUSSCHLIESSEN"], true);

            if (!exclude)
            {
              var optional = new ItemOptional();

              int sel = 0;
              int.TryParse(itemOptional["ZWINGEND"].ToString(), out sel);

              // Only the value 1 marks mandatory or fixed quantity; any other or unparsable value
              // means false.
              optional.IsMandatory = (sel == 1);

              int fix = 0;
              int.TryParse(itemOptional["HALTEN"].ToString(), out fix);

              optional.IsQuantityFixed = (fix == 1);

              optional.ItemIndex = optItemIndex;

              decimal qty = decimal.One;

              if (!decimal.TryParse(itemOptional["MENGE"].ToString(), out qty))
              {
                qty = decimal.One;
              }

              optional.Quantity = qty;

              var optionalPrice = Converter.ParseDecimalN(itemOptional["VK"]);

              var optionalDiscount = Converter.ParseDecimalN(itemOptional["PROZENT"]);

              // Example: sales price 80 with percent 25 gives a price of 20. With either value
              // missing Price stays unset.
              if (optionalPrice != null && optionalDiscount != null)
              {
                optional.Price = ((optionalPrice * optionalDiscount) / 100);
              }

              this.Optionals.Add(optional);
            }
            else
            {
              optionalItemIndizes.Add(optItemIndex);
            }
          }
        }

        // Get row specific setting for optionals
        string sqlRowOptionals = "SELECT a.nummer, f.menge, f.zwingend, f.halten, f.fa_typ, f.gueltig_von, f.gueltig_bis, f.preis, f.wert_bis, f.wert_von FROM folgeartikel2 f, artikelstamm a WHERE f.artikelnummer = a.artikelnummer AND a.aktiv = :aktiv AND a.show_net = :show_net AND f.typ = :typ AND f.rhe_nr = :rhe_nr AND f.artikelnummer NOT LIKE :artikelnummer";

        dbConn.AddParameter("aktiv", GarletixDBType.Bool, true);
        dbConn.AddParameter("show_net", GarletixDBType.Bool, this.IsShowNet);
        dbConn.AddParameter("typ", GarletixDBType.Number, 1);
        dbConn.AddParameter("rhe_nr", GarletixDBType.Number, this.RowNumber);
        dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.Number);

        var rowOptionals = dbConn.FillTable(sqlRowOptionals);
        if (rowOptionals != null && rowOptionals.Rows.Count > 0)
        {
          foreach (DataRow rowOptional in rowOptionals.Rows)
          {
            var optItemIndex = Converter.ParseLong(rowOptional["NUMMER"]);

            if (!optionalItemIndizes.Contains(optItemIndex))
            {
              var optional = new ItemOptional();

              int sel = 0;
              int.TryParse(rowOptional["ZWINGEND"].ToString(), out sel);

              optional.IsMandatory = (sel == 1);

              int fix = 0;
              int.TryParse(rowOptional["HALTEN"].ToString(), out fix);

              optional.IsQuantityFixed = (fix == 1);

              optional.ItemIndex = long.Parse(rowOptional["NUMMER"].ToString());

              decimal qty = decimal.One;

              if (!decimal.TryParse(rowOptional["MENGE"].ToString(), out qty))
              {
                qty = decimal.One;
              }

              optional.Quantity = qty;

              int type;

              // Type, validity dates and price bounds are set only when they parse; otherwise they
              // keep the defaults of ItemOptional.
              if (int.TryParse(rowOptional["FA_TYP"].ToString(), out type))
              {
                optional.Type = type;
              }

              DateTime dtValidDateFrom;

              if (DateTime.TryParse(rowOptional["GUELTIG_VON"].ToString(), out dtValidDateFrom))
              {
                optional.ValidDateFrom = dtValidDateFrom;
              }

              DateTime dtValidDateTo;

              if (DateTime.TryParse(rowOptional["GUELTIG_BIS"].ToString(), out dtValidDateTo))
              {
                optional.ValidDateTo = dtValidDateTo;
              }

              decimal optPrice;

              if (decimal.TryParse(rowOptional["PREIS"].ToString(), out optPrice))
              {
                optional.Price = optPrice;
              }

              decimal optPriceFrom;

              if (decimal.TryParse(rowOptional["WERT_VON"].ToString(), out optPriceFrom))
              {
                optional.PriceFrom = optPriceFrom;
              }

              decimal optPriceTo;

              if (decimal.TryParse(rowOptional["WERT_BIS"].ToString(), out optPriceTo))
              {
                optional.PriceTo = optPriceTo;
              }

              this.Optionals.Add(optional);
            }
          }
        }
      }
      if (withImageData)
      {
        this.Images = new List<ImageData>();
        // Get image-list from the programs
        List<LCFunctions.MasterData.Common.Images.ImageData> images = LCFunctions.MasterData.Common.Images.GetImages(dbConn, this.Index);

        if (images != null)
        {
          // Language codes are loaded once for all images rather than per image.
          Dictionary<string, string> languageIsoDic = Core.GetLanguageCodes(dbConn);

          foreach (LCFunctions.MasterData.Common.Images.ImageData image in images)
          {
            this.Images.Add(CyleDor.Common.Converter.Shop.GetImageData(image, languageIsoDic));
          }
        }
      }

      this.OUValues = new Dictionary<int, ItemOUData>();

      // Branch-specific switches; discount and deduction flags always come from the item master,
      // while enabled, bonus and sale come from the branch row when they parse.
      string sqlOrgUnit = "SELECT oe, show_net, bonusfaehig, rausverkauf FROM artikelstamm_oe WHERE artikelnummer = :artikelnummer";

      dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.Number);

      var dtOUs = dbConn.FillTable(sqlOrgUnit);
      if (dtOUs != null)
      {
        foreach (DataRow row in dtOUs.Rows)
        {
          int oe = 0;

          if (int.TryParse(row["OE"].ToString(), out oe))
          {
            var underlyingOU = new ItemOUData();

            int net = 0;

            if (int.TryParse(row["SHOW_NET"].ToString(), out net))
            {
              underlyingOU.IsEnabled = (net == 1);
            }

            underlyingOU.IsDiscountable = this.IsDiscountable;

            int bonus = 0;

            if (int.TryParse(row["BONUSFAEHIG"].ToString(), out bonus))
            {
              underlyingOU.IsBonusable = (bonus == 1);
            }

            underlyingOU.IsDeductionable = this.IsDeductionable;

            // The entry is added before the sale flag is set; that is fine because the dictionary
            // holds the same object.
            this.OUValues.Add(oe, underlyingOU);

            int sale = 0;

            if (int.TryParse(row["RAUSVERKAUF"].ToString(), out sale))
            {
              underlyingOU.IsSale = (sale == 1);
            }
          }
        }
      }

      // An item not shown online is disabled in every branch, overriding branch rows, and branches
      // without their own row get the master flags.
      if (!this.IsShowNet)
      {
        string sqlOrgUnits = "SELECT nummer FROM filialen";

        var dtOrgUnits = dbConn.FillTable(sqlOrgUnits);
        if (dtOrgUnits != null)
        {
          foreach (DataRow row in dtOrgUnits.Rows)
          {
            int oe = 0;

            if (int.TryParse(row["NUMMER"].ToString(), out oe))
            {
              if(this.OUValues.ContainsKey(oe))
              {
                this.OUValues[oe].IsEnabled = false;
              }
              else
              {
                var underlyingOU = new ItemOUData();

                underlyingOU.IsEnabled = false;
                underlyingOU.IsDiscountable = this.IsDiscountable;
                underlyingOU.IsBonusable = this.IsBonusable;
                underlyingOU.IsDeductionable = this.IsDeductionable;
                underlyingOU.IsSale = this.IsSale;

                this.OUValues.Add(oe, underlyingOU);
              }
            }
          }
        }
      }

      // Item types D and L count as virtual.
      this.IsVirtual = (this.ItemType == "D" || this.ItemType == "L");

      this.PriceData = new List<ItemPriceData>();
      string sqlItemPrices = "SELECT * FROM sonderpreise WHERE artikelnummer = :artikelnummer AND code = :code";

      dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.Number);
      // Code 14 selects the special price rows that are taken as shop prices; they store the price
      // including tax.
      dbConn.AddParameter("code", GarletixDBType.Number, 14);

      var itemPrices = dbConn.FillTable(sqlItemPrices);

      if (itemPrices != null && itemPrices.Rows.Count > 0)
      {
        string sqlItemVAT = "SELECT ustcode FROM artikelstamm WHERE artikelnummer = :artikelnummer";

        dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.Number);

        // The VAT code is read again from the database instead of VATCode, so it matches the
        // stored master row.
        int itmVat = Converter.ParseInt(dbConn.ExecuteScalar(sqlItemVAT));

        foreach (DataRow itemPrice in itemPrices.Rows)
        {
          int itmPriceOU;

          if (int.TryParse(itemPrice["OE"].ToString(), out itmPriceOU))
          {
            // Tax rates depend on the branch, so a tax calculator is created for each price row's
            // branch; rows without a parsable branch or gross price are skipped.
            var salesTax = new LC.Globals.SalesTax(
              LCGlobalsConstants.DocumentTypes.PRICETAX_INFO,
              Double.NaN,
              itmPriceOU,
              systemSettings);

            decimal itemPriceInclusive;

            if (decimal.TryParse(itemPrice["SONDERPREIS_INKL"].ToString(), out itemPriceInclusive))
            {
              var itemPriceData = new ItemPriceData();
              itemPriceData.PriceExclusive = salesTax.NetPrice(itemPriceInclusive, itmVat);
              itemPriceData.PriceInclusive = itemPriceInclusive;
              itemPriceData.VATRate = CyleDor.Common.Converter.DoubleToDecimal(salesTax.salesTax[itmVat]);
              itemPriceData.OUNumber = itmPriceOU;

              this.PriceData.Add(itemPriceData);
            }
          }
        }
      }

      if (withStockData)
      {
        this.StockData = new List<ItemStockData>();

        // Availability is loaded once and then split per stock number; its arguments are passed as
        // they stand.
        var stock =
          LC.LCFunctions.DisponibleFunctions.GetItemAvailability(
            dbConn,
            systemSettings,
            this.Number,
            false,
            100);

        foreach (var stockNumber in stockNumbers)
        {
          var stockData = new ItemStockData();
          stockData.StockNumber = stockNumber;
          stockData.Quantity =
                    (decimal)LC.LCFunctions.GeneralFunctions.GetAvailableStockLevel(
                      dbConn,
                      this.Number,
                      stockNumber,
                      systemSettings,
                      useInfoDb);

          // DisposableQuantity stays at its default when the availability result is empty;
          // otherwise it is the sum of all non-null DISPONIBEL values for that stock, e.g. 3 and 4
          // give 7.
          if (stock.HasValues())
          {
            stockData.DisposableQuantity = decimal.Zero;

            var disValues =
              stock.Tables[0].AsEnumerable().Where(x => x["DISPONIBEL"].ParseDbNull() != DBNull.Value && x["LAGER"].ParseLong() == stockNumber).Select(x => x["DISPONIBEL"].ParseDecimalNvl());

            decimal? disponibleTotal = disValues?.Sum();

            stockData.DisposableQuantity = disponibleTotal.ParseDecimalNvl();
          }

          this.StockData.Add(stockData);
        }
      }

      // Type V items list the indexes of their variants; rows whose number does not parse or is
      // not positive are dropped.
      if (this.ItemType == "V")
      {
        this.ItemsVariantItems = new List<long>();

        string sqlVariants =
          @"SELECT nummer FROM artikelstamm WHERE artikelnummer IN "
          + "(SELECT artikelnummer FROM artikelvarianten WHERE variantenartikel = :variantenartikel)";

        dbConn.AddParameter("variantenartikel", GarletixDBType.Varchar, this.Number);

        var variantTable = dbConn.FillTable(sqlVariants);

        if (variantTable != null && variantTable.Rows.Count > 0)
        {
          foreach (DataRow row in variantTable.Rows)
          {
            long index = 0;
            long.TryParse(row["NUMMER"].ToString(), out index);

            if (index > 0)
            {
              this.ItemsVariantItems.Add(index);
            }
          }
        }
      }

      if (withCustomerItemData)
      {
        string sqlCustomerItem = "SELECT * FROM kunden_artnr WHERE artikelnummer = :artikelnummer";

        // A fresh command is created before the parameter is added.
        dbConn.CreateCommand();
        dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.Number);
        this.CustomerItems = dbConn.FillDTOs<CustomerItemData>(sqlCustomerItem, "KUNDEN_ARTNR");
      }

      // Type S items list their set members with piece counts; only rows with an empty ART are
      // members, and an unparsable count becomes zero.
      if (this.ItemType == "S")
      {
        this.ItemsSetItems = new List<ItemSet>();

        string sqlVariants =
          @"SELECT a.nummer, s.stueck FROM artikelstamm a, artikellisten s WHERE a.artikelnummer = s.artikelnummer and s.listennummer = :artikelnummer and s.art is null";

        dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.Number);

        var setTable = dbConn.FillTable(sqlVariants);

        if (setTable != null && setTable.Rows.Count > 0)
        {
          foreach (DataRow row in setTable.Rows)
          {
            long index = 0;
            long.TryParse(row["NUMMER"].ToString(), out index);

            decimal quantity = 0;
            decimal.TryParse(row["STUECK"].ToString(), out quantity);

            if (index > 0)
            {
              this.ItemsSetItems.Add(new ItemSet() { Quantity = quantity, ItemIndex = index });
            }
          }
        }
      }

      if (withItemSupplierData)
      {
        string sqlItemSupplier = "SELECT * FROM alief WHERE artikelnummer = :artikelnummer";

        dbConn.CreateCommand();
        dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.Number);
        this.ItemSuppliers = dbConn.FillDTOs<ItemSupplierData>(sqlItemSupplier, "ALIEF");
      }

      // The replacement item number is resolved to its index; an unknown number leaves the list
      // empty rather than null.
      if (!string.IsNullOrWhiteSpace(this.ReplacementItemNumber))
      {
        this.ReplacementItems = new List<long>();

        string sqlVariants =
          @"SELECT nummer FROM artikelstamm WHERE artikelnummer = :artikelnummer";

        dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.ReplacementItemNumber);

        long index = Converter.ParseLong(dbConn.ExecuteScalar(sqlVariants));

        if(index > 0)
        {
          this.ReplacementItems.Add(index);
        }
      }

      // The prepaid card item from the system settings is the only item marked as a gift card.
      this.IsGiftCard = (this.Number == systemSettings.ItemMasterData.PrepaidCardsItemNumber);

      string sqlCats = "SELECT * FROM kataloge WHERE artikelnummer = :artikelnummer";

      dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, this.Number);

      this.Catalogs = dbConn.FillDTOs<ItemCatalogData>(sqlCats, "KATALOGE");

      this.IsConstruction = IsConstruction;
    }

    /// <summary>
    /// Method for filling all item data only with bulk data
    /// </summary>
    /// <param name="dbConn">The database connection.</param>
    /// <param name="systemSettings">The system settings.</param>
    /// <param name="stockNumbers">The stock numbers.</param>
    /// <param name="withStockData">if set to <c>true</c> [with stock data].</param>
    /// <param name="useInfoDb">if set to <c>true</c> [use information database].</param>
    /// <param name="alternateQuantityUnitFactors">The alternate quantity unit factors dictionary.</param>
    /// <param name="dimensionFactors">The dimension factors dictionary.</param>
    /// <param name="dimensionTypes">The dimension types dictionary.</param>
    /// <param name="itemTextsList">The item texts dictionary.</param>
    /// <param name="itemInformations">The item informations dictionary.</param>
    /// <param name="itemAccessories">The item accessories dictionary.</param>
    /// <param name="itemOptionals">The item optionals dictionary.</param>
    /// <param name="rowOptionals">The row optoinals dictionary.</param>
    /// <param name="itemImages">The item images dictionary.</param>
    /// <param name="itemOUValues">The item ou values dictionary.</param>
    /// <param name="itemPrices">The item prices dictionary.</param>
    /// <param name="itemVariants">The item variants dictionary.</param>
    /// <param name="itemCustomerItemData">The item customer item data dictionary.</param>
    /// <param name="itemSetsData">The item sets data dictionary.</param>
    /// <param name="itemSupplierItemData">The item supplier item data dictionary.</param>
    /// <param name="itemNumberToIndex">The item number to index dictionary.</param>
    /// <param name="itemCatalogs">The item catalogs dictionary.</param>
    public void FillItemDataNew(
      DBConnect dbConn,
      SystemSettings systemSettings,
      List<long> stockNumbers,
      bool withStockData,
      bool useInfoDb,
      Dictionary<string, Dictionary<string, decimal>> alternateQuantityUnitFactors,
      Dictionary<string, decimal> dimensionFactors, 
      Dictionary<string, byte> dimensionTypes,
      Dictionary<string, List<ItemTexts>> itemTextsList,
      Dictionary<string, List<ItemInformation>> itemInformations,
      Dictionary<string, List<ItemAccessory>> itemAccessories,
      Dictionary<string, List<ItemOptional>> itemOptionals,
      Dictionary<int, List<ItemOptional>> rowOptionals, 
      Dictionary<long, List<ImageData>> itemImages,
      Dictionary<string, Dictionary<int, ItemOUData>> itemOUValues,
      Dictionary<string, List<ItemPriceData>> itemPrices, 
      Dictionary<string, List<long>> itemVariants,
      Dictionary<string, List<CustomerItemData>> itemCustomerItemData,
      Dictionary<string, List<ItemSet>> itemSetsData,
      Dictionary<string, List<ItemSupplierData>> itemSupplierItemData,
      Dictionary<string, long> itemNumberToIndex,
      Dictionary<string, List<ItemCatalogData>> itemCatalogs)
    {
      // Default factor for quantity units whose alternative factor is missing from the bulk data.
      var factor = 1M;

      // Prefetched variant of FillItemData: everything except stock comes from dictionaries keyed
      // by item number, index or row number, so no per-item queries run apart from availability.
      if (dbConn == null || systemSettings == null || stockNumbers == null)
      {
        return;
      }

      this.Name = Converter.GetQualifiedName(this.Name);

      if (!string.IsNullOrWhiteSpace(this.QuantityUnit)
        && !string.IsNullOrWhiteSpace(this.QuantityUnitDelivery))
      {
        // Unlike FillItemData, the factor defaults to one when the prefetched data has no entry
        // for this item and unit.
        this.QuantityUnitDeliveryFactor = factor;

        if (alternateQuantityUnitFactors.HasValues() 
          && alternateQuantityUnitFactors.ContainsKey(this.Number) 
          && alternateQuantityUnitFactors[this.Number].ContainsKey(this.QuantityUnitDelivery)) 
        {
          this.QuantityUnitDeliveryFactor =
            alternateQuantityUnitFactors[this.Number][this.QuantityUnitDelivery];
        }
      }

      if (!string.IsNullOrWhiteSpace(this.QuantityUnit) && !string.IsNullOrWhiteSpace(this.WholeQuantityUnit))
      {
        this.WholeQuantityUnitFactor = factor;

        if (alternateQuantityUnitFactors.HasValues() 
          && alternateQuantityUnitFactors.ContainsKey(this.Number) 
          && alternateQuantityUnitFactors[this.Number].ContainsKey(this.WholeQuantityUnit)) 
        { 
          this.WholeQuantityUnitFactor = 
            alternateQuantityUnitFactors[this.Number][this.WholeQuantityUnit];
        }
      }

      var dimensionName = systemSettings.ItemMasterData.DefaultDimension;
      if (!string.IsNullOrWhiteSpace(this.Dimension))
      {
        dimensionName = this.Dimension;
        // Without prefetched values the type defaults to 1 and the factor to 1.
        this.DimensionType = 1;

        if (dimensionTypes.HasValues() && dimensionTypes.ContainsKey(dimensionName))
        {
          this.DimensionType = dimensionTypes[dimensionName];
        }

        this.DimensionFactor = 1;

        if (dimensionFactors.HasValues() && dimensionFactors.ContainsKey(dimensionName))
        {
          this.DimensionFactor = dimensionFactors[dimensionName];
        }
      }

      // Scaling falls back to a factor of one when the dimension is not in the prefetched data, so
      // measures stay unchanged.
      var dimensionFactor = decimal.One;

      if (!string.IsNullOrWhiteSpace(dimensionName)
        && dimensionFactors.HasValues() && dimensionFactors.ContainsKey(dimensionName))
      {
        dimensionFactor = dimensionFactors[dimensionName];
      }

      this.Diameter *= dimensionFactor;
      this.Height *= dimensionFactor;
      this.Length *= dimensionFactor;
      this.Volume *= dimensionFactor;
      this.Width *= dimensionFactor;

      this.Texts = new Dictionary<string, ItemTexts>();

      if (itemTextsList.HasValues() && itemTextsList.ContainsKey(this.Number))
      {
        foreach (var itemText in itemTextsList[this.Number])
        {
          if (!string.IsNullOrEmpty(itemText.LanguageISO))
          {
            // The indexer keeps the last entry for a repeated language instead of throwing as Add
            // does in FillItemData.
            this.Texts[itemText.LanguageISO.ToLower()] = itemText;
          }
          else
          {
            // The entry without a language is the master text and also provides the item's long
            // and catalog text.
            this.Longtext = itemText.Longtext;
            this.CatalogText = itemText.CatalogText;

            this.Texts[string.Empty] = itemText; 
          }
        }
      }

      // Informations stays null when there is no prefetched data for this item, unlike
      // FillItemData, which always creates it.
      if (itemInformations.HasValues() && itemInformations.ContainsKey(this.Number))
      {
        this.Informations = new Dictionary<string, ItemInformation>();
        
        foreach (var itemInfo in itemInformations[this.Number])
        {
          if (!string.IsNullOrEmpty(itemInfo.LanguageISO))
          {
            this.Informations[itemInfo.LanguageISO.ToLower()] = itemInfo;
          }
          else
          {
            this.Informations[string.Empty] = itemInfo;
          }
        }
      }

      if (itemAccessories.HasValues() && itemAccessories.ContainsKey(this.Number))
      {
        this.Accessories = new List<ItemAccessory>();

        foreach (var itemAccessory in itemAccessories[this.Number])
        {
          this.Accessories.Add(itemAccessory);
        }
      }
      
      HashSet<long> optionalItemIndizes = new HashSet<long>();
      if (itemOptionals.HasValues() && itemOptionals.ContainsKey(this.Number))
      {
        this.Optionals = new List<ItemOptional>();
        foreach (var itemOptional in itemOptionals[this.Number])
        {
          // Exclusion is already decided in the prefetched data; excluded indexes block matching
          // row optionals.
          if (!itemOptional.Exclude)
          {
            this.Optionals.Add(itemOptional);
          }
          else
          {
            optionalItemIndizes.Add(itemOptional.ItemIndex);
          }
        }
      }

      if(rowOptionals.HasValues() && rowOptionals.ContainsKey(this.RowNumber))
      {
        foreach(var rowOptional in rowOptionals[this.RowNumber])
        {
          // The self-reference filter is applied here by index, since the prefetched row data is
          // shared by all items of a row.
          if(!optionalItemIndizes.Contains(rowOptional.ItemIndex) && this.Index != rowOptional.ItemIndex)
          {
            if (this.Optionals == null)
            {
              this.Optionals = new List<ItemOptional>();
            }

            this.Optionals.Add(rowOptional);
          }
        }
      }
      
      if (itemImages.HasValues() && itemImages.ContainsKey(this.Index))
      {
        this.Images = new List<ImageData>();
        
        foreach (var itemImage in itemImages[this.Index])
        {
          this.Images.Add(itemImage);
        }
      }

      if (itemOUValues.HasValues() && itemOUValues.ContainsKey(this.Number))
      {
        // The prefetched dictionary is used directly, so the flags set below change the shared
        // bulk object as well.
        this.OUValues = itemOUValues[this.Number];

        if(this.OUValues.HasValues())
        {
          foreach (var ouValue in this.OUValues.Values)
          {
            ouValue.IsDeductionable = this.IsDeductionable;
            ouValue.IsDiscountable = this.IsDiscountable;
          }
        }
      }
      else
      {
        this.OUValues = new Dictionary<int, ItemOUData>();
      }

      this.IsVirtual = (this.ItemType == "D" || this.ItemType == "L");

      if (itemPrices.HasValues() && itemPrices.ContainsKey(this.Number))
      {
        // The prefetched price list is used directly; its tax rate and net price are recalculated
        // from this item's VATCode per branch, which changes the shared objects.
        this.PriceData = itemPrices[this.Number];

        if(this.PriceData.HasValues())
        {
          this.PriceData.ForEach(x => {

            var salesTax = new LC.Globals.SalesTax(
              LCGlobalsConstants.DocumentTypes.PRICETAX_INFO,
              Double.NaN,
              x.OUNumber,
              systemSettings);

            x.VATRate = salesTax.salesTax[this.VATCode].ParseDecimalNvl();
            x.PriceExclusive = salesTax.NetPrice(x.PriceInclusive, this.VATCode);
          });
        }
      }
      else
      {
        this.PriceData = new List<ItemPriceData>();
      }
      
      if (withStockData)
      {
        this.StockData = new List<ItemStockData>();

        var stock =
          LC.LCFunctions.DisponibleFunctions.GetItemAvailability(
            dbConn,
            systemSettings,
            this.Number,
            false,
            100);

        foreach (var stockNumber in stockNumbers)
        {
          var stockData = new ItemStockData();
          stockData.StockNumber = stockNumber;
          stockData.Quantity =
                    (decimal)LC.LCFunctions.GeneralFunctions.GetAvailableStockLevel(
                      dbConn,
                      this.Number,
                      stockNumber,
                      systemSettings,
                      useInfoDb);

          if (stock.HasValues())
          {
            stockData.DisposableQuantity = decimal.Zero;

            var disValues =
              stock.Tables[0].AsEnumerable().Where(x => x["DISPONIBEL"].ParseDbNull() != DBNull.Value && x["LAGER"].ParseLong() == stockNumber).Select(x => x["DISPONIBEL"].ParseDecimalNvl());

            decimal? disponibleTotal = disValues?.Sum();

            stockData.DisposableQuantity = disponibleTotal.ParseDecimalNvl();
          }

          this.StockData.Add(stockData);
        }
      }

      if (this.ItemType == "V")
      {
        if(itemVariants.HasValues() && itemVariants.ContainsKey(this.Number))
        {
          // The prefetched list is shared, not copied.
          this.ItemsVariantItems = itemVariants[this.Number];
        }
        else
        {
          this.ItemsVariantItems = new List<long>();
        }
      }

      if (itemCustomerItemData.HasValues() && itemCustomerItemData.ContainsKey(this.Number))
      {
        this.CustomerItems = itemCustomerItemData[this.Number];
      }

      if (this.ItemType == "S")
      {
        if (itemSetsData.HasValues() && itemSetsData.ContainsKey(this.Number))
        {
          this.ItemsSetItems = itemSetsData[this.Number];
        }
        else
        {
          this.ItemsSetItems = new List<ItemSet>();
        }
      }

      if (itemSupplierItemData.HasValues() && itemSupplierItemData.ContainsKey(this.Number))
      {
        this.ItemSuppliers = itemSupplierItemData[this.Number];
      }

      if (!string.IsNullOrWhiteSpace(this.ReplacementItemNumber))
      {
        this.ReplacementItems = new List<long>();

        // An unknown replacement number leaves an empty list, matching FillItemData.
        if (itemNumberToIndex.HasValues() && itemNumberToIndex.ContainsKey(this.ReplacementItemNumber))
        {
          this.ReplacementItems.Add(itemNumberToIndex[this.ReplacementItemNumber]);
        }
      }

      this.IsGiftCard = (this.Number == systemSettings.ItemMasterData.PrepaidCardsItemNumber);

      if (itemCatalogs.HasValues() && itemCatalogs.ContainsKey(this.Number))
      {
        this.Catalogs = itemCatalogs[this.Number];
      }

      this.IsConstruction = IsConstruction;
    }
  }
}
