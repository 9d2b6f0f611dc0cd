/*
 * Declares empty request and response types for customer calls, such as search, create, update,
 * delete, merge, import and Edifact settings. With no members of their own, each serializes only
 * what its base provides. Its contract name comes from the class name and its CLR namespace.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
    // Requests and responses of ICustomers that no other file holds. The contract names them only,
    // so each carries what its base carries: the connection (request) or the status (response).

    [DataContract] public class SearchCustomerResponse : ServiceResponse { }
    [DataContract] public class SearchCustomerRequest : ServiceRequest { }
    /// <summary>
    /// AddOrUpdateCustomer and UpdateCustomer are separate pairs whose types are equal in content.
    /// They stay distinct only by name.
    /// </summary>
    [DataContract] public class AddOrUpdateCustomerResponse : ServiceResponse { }
    [DataContract] public class UpdateCustomerResponse : ServiceResponse { }
    [DataContract] public class AddOrUpdateCustomerRequest : ServiceRequest { }
    [DataContract] public class UpdateCustomerRequest : ServiceRequest { }
    [DataContract] public class GetSubCustomersResponse : ServiceResponse { }
    [DataContract] public class GetSubCustomersRequest : ServiceRequest { }
    [DataContract] public class DeleteMailingAttributesResponse : ServiceResponse { }
    [DataContract] public class DeleteMailingAttributesRequest : ServiceRequest { }
    /// <summary>
    /// The Edifact settings pair is split into Get and Set types. A member added to the Get
    /// response does not appear on the Set request unless it is added there too.
    /// </summary>
    [DataContract] public class GetEdifactSettingsResponse : ServiceResponse { }
    [DataContract] public class GetEdifactSettingsRequest : ServiceRequest { }
    [DataContract] public class SetEdifactSettingsResponse : ServiceResponse { }
    [DataContract] public class SetEdifactSettingsRequest : ServiceRequest { }
    [DataContract] public class GetCustomerBaseResponse : ServiceResponse { }
    [DataContract] public class GetCustomerBaseRequest : ServiceRequest { }
    [DataContract] public class CreateCustomerResponse : ServiceResponse { }
    [DataContract] public class CreateCustomerRequest : ServiceRequest { }
    [DataContract] public class DeleteCustomerResponse : ServiceResponse { }
    [DataContract] public class DeleteCustomerRequest : ServiceRequest { }
    [DataContract] public class MergeCustomersResponse : ServiceResponse { }
    [DataContract] public class MergeCustomersRequest : ServiceRequest { }
    [DataContract] public class UpdateTerritorySalesRepAssignmentResponse : ServiceResponse { }
    [DataContract] public class UpdateTerritorySalesRepAssignmentRequest : ServiceRequest { }
    [DataContract] public class ImportCustomersResponse : ServiceResponse { }
    [DataContract] public class ImportCustomersRequest : ServiceRequest { }
    [DataContract] public class GetCustomersResponse : ServiceResponse { }
    /// <summary>
    /// If a member is declared as ServiceRequest or ServiceResponse but holds one of these classes,
    /// DataContractSerializer must know the derived type as a known type before it can serialize
    /// it.
    /// </summary>
    [DataContract] public class GetCustomersRequest : ServiceRequest { }
}
