/*
 * Request and response contracts for the item service calls, grouped by region: items, item
 * indices, a single item, criteria, criteria relations, images, raw images, raw documents, stock,
 * item statuses and staggered discounts. Each request derives from ServiceRequest. Each response
 * derives from Response, except GetCriteriaResponse, which derives from
 * ListServiceResponse<ItemCriterion>. No class holds logic; all expose only [DataMember]
 * properties. On item requests, boolean With flags choose which extra data is included. Raw image
 * and raw document requests take a LastEditDate and MaxFileCount, and their responses return
 * LastEditDateProcessed for the next call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;
using TC.Mobile;

namespace CyleDor.Shop
{
    #region GetItems
    /// <summary>
    /// Combines an ItemFilter, which selects items, with a CriterionFilter and the With flags. The
    /// flags are plain bools, so any flag a client omits arrives as false.
    /// </summary>
    [DataContract]
    public class GetItemsRequest : ServiceRequest
    {
        // Artikelfilter 
        [DataMember]
        public ItemFilter Filter { get; set; }

        // Zusätzlich Artikelmerkmale holen (GetItemCriteriaValues)
        [DataMember]
        public ItemCriterionFilter CriterionFilter { get; set; }

        [DataMember]
        public bool WithStockData { get; set; }

        [DataMember]
        public bool WithImageData { get; set; }

        [DataMember]
        public bool WithAccessoryData { get; set; }

        [DataMember]
        public bool WithOptionalData { get; set; }

        [DataMember]
        public bool WithCustomerItemData { get; set; }

        [DataMember]
        public bool WithSetPartsNotWeb { get; set; }

        /// <summary>
        /// Legt fest, dass für Kundensprache ein Artikeltext zurückgegeben wird falls kein Artikeltext für diese Sprache definiert ist.
        /// </summary>
        [DataMember]
        public bool OnlyItemTextsFromLanguage { get; set; }

        [DataMember]
        public bool WithItemSupplierData { get; set; }

        /// <summary>
        /// Informationsdatenbank verwenden?
        /// </summary>
        [DataMember]
        public bool UseInfoDb { get; set; }
    }

    /// <summary>
    /// Item data and additional texts come back as two separate lists in the same response.
    /// </summary>
    [DataContract]
    public class GetItemsResponse : Response
    {
        // Artikelattribute
        [DataMember]
        public List<ItemData> ItemData { get; set; }

        [DataMember]
        public List<ItemAdditionalText> AdditionalTexts { get; set; }
    }
    #endregion GetItems

    #region GetItemIndices
    /// <summary>
    /// Takes the same ItemFilter as GetItemsRequest, but its response carries only Int64 indices,
    /// not ItemData.
    /// </summary>
    [DataContract]
    public class GetItemIndicesRequest : ServiceRequest
    {
        // Artikelfilter 
        [DataMember]
        public ItemFilter Filter { get; set; }
    }

    [DataContract]
    public class GetItemIndicesResponse : Response
    {
        [DataMember]
        public List<Int64> ItemIndices { get; set; }

        /// <summary>
        /// Archiv-DateTime, ab dem die Artikel-Indizies geholt werden sollen
        /// Giebt zurück das Datum der zuletzt geholten Datei,
        /// um das nächste Mal an der gleichen Stelle weiter machen zu können.
        /// </summary>
        [DataMember]
        public DateTime? LastEditDateProcessed { get; set; }
    }
    #endregion GetItemIndices

    #region GetItem
    /// <summary>
    /// Single-item form of GetItemsRequest. An ItemIndex replaces the ItemFilter, and it has the
    /// same flags except WithSetPartsNotWeb.
    /// </summary>
    [DataContract]
    public class GetItemRequest : ServiceRequest
    {
        /// <summary>
        /// Non-nullable, so an omitted index arrives as 0.
        /// </summary>
        [DataMember]
        public Int64 ItemIndex { get; set; }
        [DataMember]
        public bool WithStockData { get; set; }
        [DataMember]
        public bool WithImageData { get; set; }
        [DataMember]
        public bool WithAccessoryData { get; set; }
        [DataMember]
        public bool WithOptionalData { get; set; }
        [DataMember]
        public bool WithCustomerItemData { get; set; }

        /// <summary>
        /// Legt fest, dass für Kundensprache ein Artikeltext zurückgegeben wird falls kein Artikeltext für diese Sprache definiert ist.
        /// </summary>
        [DataMember]
        public bool OnlyItemTextsFromLanguage { get; set; }

        [DataMember]
        public bool WithItemSupplierData { get; set; }

        // Zusätzlich Artikelmerkmale holen (GetItemCriteriaValues)
        [DataMember]
        public ItemCriterionFilter CriterionFilter { get; set; }

        /// <summary>
        /// Informationsdatenbank verwenden?
        /// </summary>
        [DataMember]
        public bool UseInfoDb { get; set; }
    }

    /// <summary>
    /// Returns a single ItemData but still a list of AdditionalTexts.
    /// </summary>
    [DataContract]
    public class GetItemResponse : Response
    {
        [DataMember]
        public ItemData ItemData { get; set; }

        [DataMember]
        public List<ItemAdditionalText> AdditionalTexts { get; set; }
    }
    #endregion GetItem

    #region GetCriteria
    /// <summary>
    /// Reuses ItemCriterionFilter. In that class SearchCategories has no [DataMember], so only
    /// IsWeb, IsWebCategory, IsWebFilter and ItemIndex are serialized through this filter.
    /// </summary>
    [DataContract]
    public class GetCriteriaRequest : ServiceRequest
    {
        [DataMember]
        public ItemCriterionFilter Filter { get; set; }
    }

    /// <summary>
    /// The criteria list comes through the ListServiceResponse&lt;ItemCriterion&gt; base.
    /// CriteriaGroups adds Translations entries beside it.
    /// </summary>
    [DataContract]
    public class GetCriteriaResponse : ListServiceResponse<ItemCriterion>
    {
        [DataMember]
        public List<Translations> CriteriaGroups { get; set; }
    }
    #endregion GetCriteria

    #region GetCriteriaRelations
    /// <summary>
    /// Carries a single ParentKey string, the same type as ItemCriteriaRelation.ParentKey in the
    /// returned Relations.
    /// </summary>
    [DataContract]
    public class GetCriteriaRelationsRequest : ServiceRequest
    {
        [DataMember]
        public string ParentKey { get; set; }
    }

    [DataContract]
    public class GetCriteriaRelationsResponse : Response
    {
        [DataMember]
        public List<ItemCriteriaRelation> Relations { get; set; }
    }
    #endregion GetCriteriaRelations

    #region GetImages
    /// <summary>
    /// Takes a list of item indices. Each returned ImageData carries its own ItemIndex, so images
    /// for several items in one response can be told apart.
    /// </summary>
    [DataContract]
    public class GetImagesRequest : ServiceRequest
    {
        [DataMember]
        public List<Int64> ItemIndizes { get; set; }
    }

    [DataContract]
    public class GetImagesResponse : Response
    {
        [DataMember]
        public List<ImageData> Images { get; set; }
    }

    /// <summary>
    /// Holds image metadata such as path and file name but no image bytes. RawImageData is the type
    /// that carries bytes under a FileName.
    /// </summary>
    [DataContract]
    public class ImageData
    {
        [DataMember]
        public String Remark1 { get; set; }
        [DataMember]
        public String Remark2 { get; set; }
        [DataMember]
        public String Remark3 { get; set; }
        [DataMember]
        public String Status { get; set; }
        [DataMember]
        public String FileName { get; set; }
        [DataMember]
        public String Path { get; set; }
        [DataMember]
        public Int64 ItemIndex { get; set; }
        /// <summary>
        /// IsWeb, IsCatalog, IsThumbnail, Kind and OUNumber are nullable, so each can be absent as
        /// well as set.
        /// </summary>
        [DataMember]
        public Boolean? IsWeb { get; set; }
        [DataMember]
        public Boolean? IsCatalog { get; set; }
        [DataMember]
        public Boolean? IsThumbnail { get; set; }
        [DataMember]
        public ItemImageKindType? Kind { get; set; }
        [DataMember]
        public Int32? OUNumber { get; set; }
        [DataMember]
        public string LanguageISO { get; set; }
    }
    #endregion GetImages

    #region GetRawImages
    /// <summary>
    /// FileNames, LastEditDate and MaxFileCount are a reference type or nullable, so each can be
    /// null.
    /// </summary>
    [DataContract]
    public class GetRawImagesRequest : ServiceRequest
    {
        [DataMember]
        public List<string> FileNames { get; set; }
        [DataMember]
        public DateTime? LastEditDate { get; set; }
        /// <summary>
        /// maximal zurückzugebende Anzahl von Dateien
        /// </summary>
        [DataMember]
        public int? MaxFileCount { get; set; }
    }

    [DataContract]
    public class GetRawImagesResponse : Response
    {
        [DataMember]
        public List<RawImageData> RawImages { get; set; }

        /// <summary>
        /// DateTime, ab dem die Images geholt werden sollen
        /// Gibers zurück das Datum der zuletzt geholten Datei,
        /// um das nächste Mal an der gleichen Stelle weiter machen zu können.
        /// </summary>
        [DataMember]
        public DateTime? LastEditDateProcessed { get; set; }
    }

    /// <summary>
    /// LastWriteDate is a non-nullable DateTime, so it always has a value, DateTime.MinValue if
    /// never set.
    /// </summary>
    [DataContract]
    public class RawImageData
    {
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public byte[] RawImage { get; set; }
        [DataMember]
        public DateTime LastWriteDate { get; set; }
    }
    #endregion

    #region GetRawDocuments
    /// <summary>
    /// Mirrors GetRawImagesRequest member for member, for documents instead of images.
    /// </summary>
    [DataContract]
    public class GetRawDocumentsRequest : ServiceRequest
    {
        [DataMember]
        public List<string> FileNames { get; set; }
        [DataMember]
        public DateTime? LastEditDate { get; set; }
        /// <summary>
        /// maximal zurückzugebende Anzahl von Dateien
        /// </summary>
        [DataMember]
        public int? MaxFileCount { get; set; }
    }

    /// <summary>
    /// Same shape as GetRawImagesResponse, with RawDocumentData in place of RawImageData.
    /// </summary>
    [DataContract]
    public class GetRawDocumentsResponse : Response
    {
        [DataMember]
        public List<RawDocumentData> RawDocuments { get; set; }

        /// <summary>
        /// DateTime, ab dem die Dokumente geholt werden sollen
        /// Gibers zurück das Datum der zuletzt geholten Datei,
        /// um das nächste Mal an der gleichen Stelle weiter machen zu können.
        /// </summary>
        [DataMember]
        public DateTime? LastEditDateProcessed { get; set; }
    }

    /// <summary>
    /// Same shape as RawImageData, with the bytes held in RawDocument.
    /// </summary>
    [DataContract]
    public class RawDocumentData
    {
        [DataMember]
        public String FileName { get; set; }
        [DataMember]
        public byte[] RawDocument { get; set; }
        [DataMember]
        public DateTime LastWriteDate { get; set; }
    }
    #endregion

    #region GetStock
    /// <summary>
    /// Asks for one item in one stock. ItemIndex and StockNumber are non-nullable longs, so an
    /// omitted one arrives as 0.
    /// </summary>
    [DataContract]
    public class GetStockRequest : ServiceRequest
    {
        [DataMember]
        public long ItemIndex { get; set; }

        [DataMember]
        public long StockNumber { get; set; }

        /// <summary>
        /// Informationsdatenbank verwenden?
        /// </summary>
        [DataMember]
        public bool UseInfoDb { get; set; }
    }

    /// <summary>
    /// Returns the same two quantities as ItemStockData, without a StockNumber.
    /// </summary>
    [DataContract]
    public class GetStockResponse : Response
    {
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal DisposableQuantity { get; set; }
    }

    /// <summary>
    /// Batch form of GetStockRequest: many ItemIndizes share a single StockNumber.
    /// </summary>
    [DataContract]
    public class GetStocksRequest : ServiceRequest
    {
        [DataMember]
        public List<long> ItemIndizes { get; set; }

        [DataMember]
        public long StockNumber { get; set; }

        /// <summary>
        /// Informationsdatenbank verwenden?
        /// </summary>
        [DataMember]
        public bool UseInfoDb { get; set; }
    }

    [DataContract]
    public class GetStocksResponse : Response
    {
        /// <summary>
        /// A Dictionary keyed by long, so each key appears at most once even if the request's
        /// ItemIndizes repeats a value.
        /// </summary>
        [DataMember]
        public Dictionary<long, ItemStockData> Quantities { get; set; }
    }
    #endregion GetStock


    #region GetItemInfo
    /// <summary>
    /// Both lists are independent: one lists item indices and one lists OUNumbers as ints.
    /// </summary>
    [DataContract]
    public class GetItemStatusesRequest : ServiceRequest
    {
        [DataMember]
        public List<Int64> ItemIndizes { get; set; }

        [DataMember]
        public List<int> OUNumbers { get; set; }
    }

    [DataContract]
    public class GetItemStatusesResponse : Response
    {
        [DataMember]
        public List<ItemStatusData> ItemStatuses { get; set; }
    }
    /// <summary>
    /// The top-level flags are bool?, so an unknown state differs from false. The per-OUNumber
    /// flags in OUValues use ItemOUData's plain bools instead.
    /// </summary>
    [DataContract]
    public class ItemStatusData
    {
        [DataMember]
        public Int64 ItemIndex { get; set; }

        [DataMember]
        public bool? IsEnabled { get; set; }

        [DataMember]
        public bool? IsWebItem { get; set; }

        [DataMember]
        public bool? IsLocked { get; set; }

        [DataMember]
        public bool? IsNotComplete { get; set; }

        [DataMember]
        public bool? IsDiscountable { get; set; }

        [DataMember]
        public bool? IsDeductionable { get; set; }

        [DataMember]
        public bool? IsBonusable { get; set; }

        [DataMember]
        public bool? IsSale { get; set; }

        /// <summary>
        /// Keyed by Int32, the same type as the OUNumbers list in the request.
        /// </summary>
        [DataMember]
        public Dictionary<Int32, ItemOUData> OUValues { get; set; }
    }
    #endregion GetItemInfo

    #region GetStaggeredDiscounts

    /// <summary>
    /// Uses a HashSet&lt;Int64&gt; rather than a List, so duplicate indices collapse to one as the
    /// set is filled.
    /// </summary>
    [DataContract]
    public class GetStaggeredDiscountsRequest : ServiceRequest
    {
        [DataMember]
        public HashSet<Int64> ItemIndizes { get; set; }
    }
    #endregion GetStaggeredDiscounts
}
