/*
 * Declares the data shapes and service contracts of a shop backend: enums used as option, status
 * and type codes, and nine WCF service contracts grouped by area (baskets, customers, devices,
 * global triggers, items, orders, change tracking, user-exit hooks and vouchers). Most operations
 * take one request object and return one response object. IItems also mixes in operations with
 * loose parameters, each starting with a connection string. A second namespace adds the item-type
 * enum. Many enums use explicit, gapped numeric values, so each member's number is fixed by the
 * code, not by its position.
 */
namespace CyleDor.Shop {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;

    /// <summary>
    /// Flags lets callers combine members with the | operator. None is implicitly 0 and
    /// NoContactPerson 1. A new member needs an explicit power of two: implicit numbering would
    /// give it 2 and the next one 3, and 3 equals NoContactPerson | 2.
    /// </summary>
    [System.Flags]
    public enum CreateCustomerOptions {
        
        None,
        
        NoContactPerson,
    }

    /// <summary>
    /// Values are implicit, 0 to 4. Because NotSpecified is 0, any field of this type that was
    /// never set reads as NotSpecified.
    /// </summary>
    public enum CustomerItemDataType {
        
        NotSpecified,
        
        Customer,
        
        External,
        
        Comparable,
        
        CustomerDepot,
    }

    /// <summary>
    /// Values are explicit and spaced by ten, so reordering members does not change them. Casting
    /// an int such as 25 to this type still succeeds and yields a value with no named member;
    /// Enum.IsDefined tells the two cases apart.
    /// </summary>
    public enum DatabaseTriggerContextType {
        
        NotSpecified = 0,
        
        Items = 10,
        
        Customers = 20,

        Orders = 30,

        Devices = 40,
    }

    /// <summary>
    /// DateFound is 0, so a status field that was never assigned reads as DateFound, not as one of
    /// the not-found cases.
    /// </summary>
    public enum DeliveryDateStatus {
        
        DateFound,
        
        NoDateFound,
        
        NoProductionDateFound,
        
        TourDateFound,
        
        DeliveryTimeFound,
    }

    /// <summary>
    /// NotDelivered is 0, so it is the default value of an unset field.
    /// </summary>
    public enum ExportOrderDeliveryStatusType {
        
        NotDelivered,
        
        Delivered,
        
        PartialDelivered,
    }

    /// <summary>
    /// After None (0), the values pair up by key: Number 1 and 2, Name 3 and 4, Description 5 and
    /// 6. In each pair, ascending is the odd value and descending the even one.
    /// </summary>
    public enum ItemOrderType {
        
        None,
        
        NumberAscending,
        
        NumberDescending,
        
        NameAscending,
        
        NameDescending,
        
        DescriptionAscending,
        
        DescriptionDescending,
    }

    /// <summary>
    /// Values are implicit, 0 to 11. GetCategories in IItems takes one of these to choose which
    /// category set it returns.
    /// </summary>
    public enum ItemCategoryType {
        
        MasterDataMainGroups,
        
        MasterDataAssortments,
        
        MasterDataGroups,
        
        MasterDataRows,
        
        SearchCategories,
        
        SearchCategoriesTopLevel,
        
        MasterDataDownMainGroups,
        
        MasterDataDownAssortments,
        
        MasterDataDownGroups,
        
        MasterDataDownRows,
        
        SearchCategoriesValues,
        
        SearchCategoriesAndSearchCategoriesValues,
    }

    /// <summary>
    /// No member is 0, so default(ItemImageKindType) has no name. The first four values are
    /// explicit, 1 to 4.
    /// </summary>
    public enum ItemImageKindType {
        
        Single = 1,
        
        Group = 2,
        
        PDFDocument = 3,
        
        Dimensioning = 4,
        
        /// <summary>
        /// The members that follow count up from 100, so WebShopDetail2 is 101 and WebShopDetail11
        /// is 110. A twelfth detail member would be 111, still below 200.
        /// </summary>
        WebShopDetail1 = 100,
        
        WebShopDetail2,
        
        WebShopDetail3,
        
        WebShopDetail4,
        
        WebShopDetail5,
        
        WebShopDetail6,
        
        WebShopDetail7,
        
        WebShopDetail8,
        
        WebShopDetail9,
        
        WebShopDetail10,
        
        WebShopDetail11,
        
        /// <summary>
        /// WebShopYoutubeVideo starts a new block at 200, and WebShopExternalDownload follows
        /// implicitly as 201.
        /// </summary>
        WebShopYoutubeVideo = 200,
        
        WebShopExternalDownload,
    }

    /// <summary>
    /// Rejected is 0, so a status that was never set reads as Rejected. Success is 1.
    /// </summary>
    public enum RedeemGiftCardStatus {
        
        Rejected,
        
        Success,
        
        Error,
        
        NumberNotFound,
        
        InsufficientFunds,
        
        AmountInvalid,
    }

    public enum UpdateStatusType {
        
        NotSpecified,
        
        Success,
        
        ItemNotFound,
    }

    /// <summary>
    /// Members are grouped in blocks by explicit start values, and members without a value continue
    /// from the one before. Item to ItemDeleted are 0 to 4.
    /// </summary>
    public enum UpdateType {
        
        Item,
        
        ItemImage,
        
        ItemStatus,
        
        ItemTopOffer,
        
        ItemDeleted,
        
        /// <summary>
        /// ItemCategoryAdd resets the count to 10, so ItemCategoryUpdate is 11 and
        /// ItemCategoryDelete is 12.
        /// </summary>
        ItemCategoryAdd = 10,
        
        ItemCategoryUpdate,
        
        ItemCategoryDelete,
        
        /// <summary>
        /// From 20, the criterion members take 20 to 22 and the staggered-discount members 23 to
        /// 25. A fifth member added after 25 would get 30 and silently equal CustomerItemAdd,
        /// because C# allows duplicate enum values.
        /// </summary>
        ItemCriterionAdd = 20,
        
        ItemCriterionUpdate,
        
        ItemCriterionDelete,
        
        ItemStaggeredDiscountAdd,
        
        ItemStaggeredDiscountUpdate,
        
        ItemStaggeredDiscountDelete,
        
        CustomerItemAdd = 30,
        
        CustomerItemUpdate,
        
        CustomerItemDelete,
        
        /// <summary>
        /// Price and Stock are single-member blocks at 100 and 200.
        /// </summary>
        Price = 100,
        
        Stock = 200,
        
        /// <summary>
        /// Customer is 300, CustomerNewsletter 301 and so on, up to CustomerDelete at 306.
        /// </summary>
        Customer = 300,
        
        CustomerNewsletter,
        
        CustomerMerge,
        
        CustomerApproved,
        
        CustomerCreate,
        
        CustomerUpdate,
        
        CustomerDelete,
        
        /// <summary>
        /// Order is 400, so OrderPayed is 401 and OrderApproved is 407.
        /// </summary>
        Order = 400,
        
        OrderPayed,
        
        OrderDelivery,
        
        OrderCompleted,
        
        OrderCancelled,
        
        OrderDeleted,
        
        OrderPickupReady,

        OrderApproved,

        /// <summary>
        /// FinalDiscountAdd is 500, Update 501 and Delete 502.
        /// </summary>
        FinalDiscountAdd = 500,
        
        FinalDiscountUpdate,
        
        FinalDiscountDelete,
        
        /// <summary>
        /// This block starts at 601, not 600, so ContactPersonCreate is 602 and ContactPersonDelete
        /// is 604.
        /// </summary>
        ContactPersonNewsletter = 601,
        
        ContactPersonCreate,
        
        ContactPersonUpdate,
        
        ContactPersonDelete,

        /// <summary>
        /// DeviceDeleted is fixed at 700. The numbers from 605 to 699 have no member.
        /// </summary>
        DeviceDeleted = 700,
    }

    /// <summary>
    /// The underlying type is byte, so values range from 0 to 255. The three members are implicit,
    /// 0 to 2.
    /// </summary>
    public enum CustomerType : byte {
        
        OwnCountry,
        
        EUCountry,
        
        NonEUCountry,
    }

    /// <summary>
    /// Both values are explicit, 10 and 20. No member is 0, so an unset field of this type holds an
    /// unnamed value.
    /// </summary>
    public enum UserExitType {
        
        CalvaRen = 10,
        
        Fiat = 20,
    }

    /// <summary>
    /// None is 0, so a status that was never set stays distinct from Success (1).
    /// </summary>
    public enum CheckVoucherNumberStatus {
        
        None,
        
        Success,
        
        VoucherCodeNotFound,

        VoucherCodeAlreadyUsed,
    }

    /// <summary>
    /// PromoPercent is 0, so an unset voucher type reads as PromoPercent.
    /// </summary>
    public enum VoucherType {
        
        PromoPercent,
        
        PromoAmount,
    }

    /// <summary>
    /// The first three numbers match RedeemGiftCardStatus: Rejected 0, Success 1, Error 2.
    /// ReferenceNotFound (3) shares its number with NumberNotFound there, so a numeric cast between
    /// the two enums maps them onto each other.
    /// </summary>
    public enum CancelGiftCardStatus {
        
        Rejected,
        
        Success,
        
        Error,

        ReferenceNotFound,
    }

    /// <summary>
    /// Three basket operations, each taking one request object and returning its matching response
    /// type.
    /// </summary>
    [System.ServiceModel.ServiceContract()]
    public interface IBaskets
    {

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.InsertItemResponse InsertItem(CyleDor.Shop.InsertItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.RemoveItemResponse RemoveItem(CyleDor.Shop.RemoveItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.ClearItemsResponse ClearItems(CyleDor.Shop.ClearItemsRequest request);
    }

    /// <summary>
    /// Every customer operation here follows the single request and response pattern. These include
    /// address, bank account, dealer, vehicle, VAT number, profiling, bonus point and return label
    /// calls.
    /// </summary>
    [System.ServiceModel.ServiceContract()]
    public interface ICustomers
    {

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetCustomersResponse GetCustomers(CyleDor.Shop.GetCustomersRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetCustomerIndicesResponse GetCustomerIndices(CyleDor.Shop.GetCustomerIndicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetCustomerResponse GetCustomer(CyleDor.Shop.GetCustomerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.CreateCustomerResponse CreateCustomer(CyleDor.Shop.CreateCustomerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.UpdateCustomerResponse UpdateCustomer(CyleDor.Shop.UpdateCustomerRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.CreateAddressResponse CreateAddress(CyleDor.Shop.CreateAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.UpdateAddressResponse UpdateAddress(CyleDor.Shop.UpdateAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.DeleteAddressResponse DeleteAddress(CyleDor.Shop.DeleteAddressRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetBankAccountResponse GetBankAccount(CyleDor.Shop.GetBankAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.SetBankAccountResponse SetBankAccount(CyleDor.Shop.SetBankAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetDealersResponse GetDealers(CyleDor.Shop.GetDealersRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetDealerAssortmentValuesResponse GetDealerAssortmentValues(CyleDor.Shop.GetDealerAssortmentValuesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetAgentResponse GetAgent(CyleDor.Shop.GetAgentRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetVehicleTypesResponse GetVehicleTypes(CyleDor.Shop.GetVehicleTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetVehicleBrandsResponse GetVehicleBrands(CyleDor.Shop.GetVehicleBrandsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.LicensePlateExistsResponse LicensePlateExists(CyleDor.Shop.LicensePlateExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.IsVatRegNumberValidResponse IsVatRegNumberValid(CyleDor.Shop.IsVatRegNumberValidRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetCustomerProfilingResponse GetCustomerProfiling(CyleDor.Shop.GetCustomerProfilingRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.SetCustomerProfilingResponse SetCustomerProfiling(CyleDor.Shop.SetCustomerProfilingRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetCustomerBonusPointsResponse GetCustomerBonusPoints(CyleDor.Shop.GetCustomerBonusPointsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.RedeemCustomerBonusPointsResponse RedeemCustomerBonusPoints(CyleDor.Shop.RedeemCustomerBonusPointsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetParcelReturnLabelResponse GetParcelReturnLabel(CyleDor.Shop.GetParcelReturnLabelRequest request);
    }

    /// <summary>
    /// Holds one operation, which returns devices through a request and response pair.
    /// </summary>
    [System.ServiceModel.ServiceContract()]
    public interface IDevices
    {

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetDevicesResponse GetDevices(CyleDor.Shop.GetDevicesRequest request);
    }

    /// <summary>
    /// Holds one operation, GetDatabaseTriggers. Its request and response types pair with
    /// DatabaseTriggerContextType.
    /// </summary>
    [System.ServiceModel.ServiceContract()]
    public interface IGlobal
    {
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetDatabaseTriggersResponse GetDatabaseTriggers(CyleDor.Shop.GetDatabaseTriggersRequest request);
    }

    /// <summary>
    /// Mixes request and response operations with ones that take plain parameters. Those start with
    /// a connection string and return prices, price maps or category lists directly.
    /// </summary>
    [System.ServiceModel.ServiceContract()]
    public interface IItems {
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetItemsResponse GetItems(CyleDor.Shop.GetItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetItemIndicesResponse GetItemIndices(CyleDor.Shop.GetItemIndicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetItemResponse GetItem(CyleDor.Shop.GetItemRequest request);
        
        /// <summary>
        /// Returns the prices of one item for the organisational unit passed in ouNumber.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.ItemPrices GetPrice(string connection, string itemNumber, int ouNumber);

        /// <summary>
        /// The result is a dictionary keyed by item number string, so callers look up each
        /// requested item by the same string they sent.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.Dictionary<string, CyleDor.Shop.ItemPrices> GetPrices(string connection, System.Collections.Generic.List<string> itemNumbers, int ouNumber);
        
        /// <summary>
        /// The quantity is a decimal. supplierNumber is nullable, so callers can leave the supplier
        /// unspecified by passing null.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.ItemCustomerPrice GetCustomerPrice(string connection, string itemNumber, long customerNumber, string currency, int ouNumber, decimal quantity, Nullable<long> supplierNumber);
        
        /// <summary>
        /// Quantities come in a dictionary keyed by item number, so each item can appear only once
        /// per call. The result is keyed by the same strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.Dictionary<string, CyleDor.Shop.ItemCustomerPrice> GetCustomerPrices(string connection, System.Collections.Generic.Dictionary<string, decimal> itemNumberQuantities, long customerNumber, string currency, int ouNumber, Nullable<long> supplierNumber);
        
        /// <summary>
        /// The defaults for filter and topCategory are filled in by C# callers at the call site, so
        /// a call with only connection and type passes null for both.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<CyleDor.Shop.ItemCategory> GetCategories(string connection, CyleDor.Shop.ItemCategoryType type, CyleDor.Shop.ItemCategoryFilter filter=null, string topCategory=null);
        
        /// <summary>
        /// Returns category translations for the language chosen by languageIndex.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        System.Collections.Generic.List<CyleDor.Shop.ItemCategoryTranslation> GetCategoryTranslations(string connection, int languageIndex);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetCriteriaResponse GetCriteria(CyleDor.Shop.GetCriteriaRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetCriteriaRelationsResponse GetCriteriaRelations(CyleDor.Shop.GetCriteriaRelationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetImagesResponse GetImages(CyleDor.Shop.GetImagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetRawImagesResponse GetRawImages(CyleDor.Shop.GetRawImagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetRawDocumentsResponse GetRawDocuments(CyleDor.Shop.GetRawDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetStockResponse GetStock(CyleDor.Shop.GetStockRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetStocksResponse GetStocks(CyleDor.Shop.GetStocksRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetItemStatusesResponse GetItemStatuses(CyleDor.Shop.GetItemStatusesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetStaggeredDiscountsResponse GetStaggeredDiscounts(CyleDor.Shop.GetStaggeredDiscountsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetCustomerItemsResponse GetCustomerItems(CyleDor.Shop.GetCustomerItemsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetDeliveryDateResponse GetDeliveryDate(CyleDor.Shop.GetDeliveryDateRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetDynamicAvailabilityResponse GetDynamicAvailability(CyleDor.Shop.GetDynamicAvailabilityRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetAssemblyProducibleQuantityResponse GetAssemblyProducibleQuantity(CyleDor.Shop.GetAssemblyProducibleQuantityRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetAssemblyPartsResponse GetAssemblyParts(CyleDor.Shop.GetAssemblyPartsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetAdHocAvailabilityResponse GetAdHocAvailability(CyleDor.Shop.GetAdHocAvailabilityRequest request);
    }

    /// <summary>
    /// Order operations, each one taking a request object and returning its response. They cover
    /// creation, deposits, confirmations, locking, criteria, lookups, tracking, invoice and
    /// delivery note files, shipment costs and bonus points.
    /// </summary>
    [System.ServiceModel.ServiceContract()]
    public interface IOrders {
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.CreateOrderResponse CreateOrder(CyleDor.Shop.CreateOrderRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.SetOrderDepositResponse SetOrderDeposit(CyleDor.Shop.SetOrderDepositRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetOrderConfirmationResponse GetOrderConfirmation(CyleDor.Shop.GetOrderConfirmationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetContractConfirmationResponse GetContractConfirmation(CyleDor.Shop.GetContractConfirmationRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.SetOrderLockedResponse SetOrderLocked(CyleDor.Shop.SetOrderLockedRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.SetOrderCriterionResponse SetOrderCriterion(CyleDor.Shop.SetOrderCriterionRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetOrderResponse GetOrder(CyleDor.Shop.GetOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetOrdersResponse GetOrders(CyleDor.Shop.GetOrdersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetTrackingLinksResponse GetTrackingLinks(CyleDor.Shop.GetTrackingLinksRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetOrdersWithDetailsResponse GetOrdersWithDetails(CyleDor.Shop.GetOrdersWithDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetOrderPositionsWithDetailsResponse GetOrderPositionsWithDetails(CyleDor.Shop.GetOrderPositionsWithDetailsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetInvoiceFileResponse GetInvoiceFile(CyleDor.Shop.GetInvoiceFileRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.CalculateShipmentCostsResponse CalculateShipmentCosts(CyleDor.Shop.CalculateShipmentCostsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.CalculateBonusPointsResponse CalculateBonusPoints(CyleDor.Shop.CalculateBonusPointsRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetDeliveryNoteFileResponse GetDeliveryNoteFile(CyleDor.Shop.GetDeliveryNoteFileRequest request);
    }

    /// <summary>
    /// Change tracking operations, covering generic, item and customer changes and reading or
    /// setting change status. Each one uses a request and response pair.
    /// </summary>
    [System.ServiceModel.ServiceContract()]
    public interface IUpdate {
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetChangesResponse GetChanges(CyleDor.Shop.GetChangesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetChangeStatusResponse GetChangeStatus(CyleDor.Shop.GetChangeStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.SetChangeStatusResponse SetChangeStatus(CyleDor.Shop.SetChangeStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetItemChangesResponse GetItemChanges(CyleDor.Shop.GetItemChangesRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetCustomerChangesResponse GetCustomerChanges(CyleDor.Shop.GetCustomerChangesRequest request);
    }

    /// <summary>
    /// Five hook operations, named DoAfter... or DoBefore..., each with its own request and
    /// response pair.
    /// </summary>
    [System.ServiceModel.ServiceContract()]
    public interface IUserExit
    {
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.DoAfterInsertResponse DoAfterInsert(CyleDor.Shop.DoAfterInsertRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.DoAfterPriceCalculationResponse DoAfterPriceCalculation(CyleDor.Shop.DoAfterPriceCalculationRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.DoAfterItemBrowseResponse DoAfterItemBrowse(CyleDor.Shop.DoAfterItemBrowseRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.DoBeforeCompleteWheelSelectionResponse DoBeforeCompleteWheelSelection(CyleDor.Shop.DoBeforeCompleteWheelSelectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.DoBeforeInsertIntoBasketResponse DoBeforeInsertIntoBasket(CyleDor.Shop.DoBeforeInsertIntoBasketRequest request);
    }

    /// <summary>
    /// Voucher and gift card operations: checking, listing, redeemability, redeeming, cancelling,
    /// creating, printout and per-customer listing. Each one uses a request and response pair.
    /// </summary>
    [System.ServiceModel.ServiceContract()]
    public interface IVouchers
    {
        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.CheckVoucherNumberResponse CheckVoucherNumber(CyleDor.Shop.CheckVoucherNumberRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetVouchersResponse GetVouchers(CyleDor.Shop.GetVouchersRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.IsGiftCardRedeemableResponse IsGiftCardRedeemable(CyleDor.Shop.IsGiftCardRedeemableRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.RedeemGiftCardResponse RedeemGiftCard(CyleDor.Shop.RedeemGiftCardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.CancelGiftCardResponse CancelGiftCard(CyleDor.Shop.CancelGiftCardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.CreateGiftCardResponse CreateGiftCard(CyleDor.Shop.CreateGiftCardRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetGiftCardPrintoutResponse GetGiftCardPrintout(CyleDor.Shop.GetGiftCardPrintoutRequest request);

        [System.ServiceModel.OperationContractAttribute()]
        CyleDor.Shop.GetCustomerGiftCardsResponse GetCustomerGiftCards(CyleDor.Shop.GetCustomerGiftCardsRequest request);
    }
}

namespace CyleDor.Shop.Common {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Default is 0. The other members are explicit, 10 to 12, so reordering them keeps their
    /// numbers.
    /// </summary>
    public enum ItemType {
        
        Default = 0,
        
        Set = 10,
        
        SetPart = 11,
        
        SetTemporary = 12,
    }
}
