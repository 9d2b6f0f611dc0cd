/*
 * Declares the request and response types for the purchase price operations: supplier,
 * customer-specific and company prices, FIFO stock valuation, special contract conditions,
 * organisations of a condition, and purchase surcharges, in general and per document. Every
 * operation has exactly one Request and one Response. Each class is an empty [DataContract]
 * subclass, so its serialized form holds only the members of its base type.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.PriceManagement.PurchasePrices
{
    // Requests and responses of IPurchasePrices that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class GetSupplierItemPriceResponse : ServiceResponse { }
    /// <summary>
    /// No Name is set on the attribute, so the data contract name is the class name. Renaming any
    /// class here changes the name on the wire that both sides must agree on.
    /// </summary>
    [DataContract] public class GetSupplierItemPriceRequest : ServiceRequest { }
    [DataContract] public class GetCustomerSpecificPurchasePriceResponse : ServiceResponse { }
    [DataContract] public class GetCustomerSpecificPurchasePriceRequest : ServiceRequest { }
    [DataContract] public class GetSpecialPurchasePricesForMaintenanceResponse : ServiceResponse { }
    [DataContract] public class GetSpecialPurchasePricesForMaintenanceRequest : ServiceRequest { }
    [DataContract] public class GetOrganisationsForConditionResponse : ServiceResponse { }
    [DataContract] public class GetOrganisationsForConditionRequest : ServiceRequest { }
    [DataContract] public class AddOrUpdateOrganisationsForConditionResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdateOrganisationsForConditionRequest : ServiceRequest { }
    [DataContract] public class GetCompanyPurchasePriceResponse : ServiceResponse { }
    [DataContract] public class GetCompanyPurchasePriceRequest : ServiceRequest { }
    /// <summary>
    /// A property added to one of these classes is serialized only when it is marked [DataMember].
    /// With [DataContract] on the class, unmarked members are left out of the message.
    /// </summary>
    [DataContract] public class StockValuationByFifoResponse : ServiceResponse { }
    [DataContract] public class StockValuationByFifoRequest : ServiceRequest { }
    [DataContract] public class GetStockValuationProtocolResponse : ServiceResponse { }
    [DataContract] public class GetStockValuationProtocolRequest : ServiceRequest { }
    [DataContract] public class CalculateFifoPriceResponse : ServiceResponse { }
    [DataContract] public class CalculateFifoPriceRequest : ServiceRequest { }
    [DataContract] public class GetSpecialContractConditionsResponse : ServiceResponse { }
    [DataContract] public class GetSpecialContractConditionsRequest : ServiceRequest { }
    [DataContract] public class GetPurchaseSurchargesResponse : ServiceResponse { }
    [DataContract] public class GetPurchaseSurchargesRequest : ServiceRequest { }
    [DataContract] public class AddOrUpdatePurchaseSurchargesResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdatePurchaseSurchargesRequest : ServiceRequest { }
    /// <summary>
    /// The delete pairs carry no members of their own. What to delete can only travel in members of
    /// the base types or in members added here with [DataMember].
    /// </summary>
    [DataContract] public class DeletePurchaseSurchargesResponse : ServiceResponse { }
    [DataContract] public class DeletePurchaseSurchargesRequest : ServiceRequest { }
    [DataContract] public class GetDocumentPurchaseSurchargesResponse : ServiceResponse { }
    [DataContract] public class GetDocumentPurchaseSurchargesRequest : ServiceRequest { }
    [DataContract] public class AddOrUpdateDocumentPurchaseSurchargesResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdateDocumentPurchaseSurchargesRequest : ServiceRequest { }
    [DataContract] public class DeleteDocumentPurchaseSurchargesResponse : ServiceResponse { }
    [DataContract] public class DeleteDocumentPurchaseSurchargesRequest : ServiceRequest { }
    /// <summary>
    /// AddDocumentPurchaseSurcharges is a pair of its own, next to
    /// AddOrUpdateDocumentPurchaseSurcharges. The two therefore have distinct contract names and
    /// are distinct types on the wire.
    /// </summary>
    [DataContract] public class AddDocumentPurchaseSurchargesResponse : ServiceResponse { }
    [DataContract] public class AddDocumentPurchaseSurchargesRequest : ServiceRequest { }
}
