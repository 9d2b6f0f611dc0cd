/*
 * WCF contract at TC/MasterData/ContactPersons.svc for contact persons. It reads one or many
 * persons, their images and support email addresses; creates, updates and deletes persons; clears
 * or checks mailing attributes and activities; finds and updates duplicates; deactivates shop
 * logins; and fetches data for vCard export. Four status enums beside it report the outcome of
 * create, update, delete and shop login deactivation.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{
    /// <summary>
    /// Service for dealing with contact persons of the system
    /// </summary>
	[ServiceContract]
    [ServiceUrl("TC/MasterData/ContactPersons.svc")]
    public interface IContactPersons : IBaseService
	{
        [OperationContract]
        GetContactPersonResponse GetContactPerson(GetContactPersonRequest request);

        [OperationContract]
        GetSupportContactEmailAddressesResponse GetSupportContactEmailAddresses(GetSupportContactEmailAddressesRequest request);

        [OperationContract]
        GetContactPersonImageResponse GetContactPersonImage(GetContactPersonImageRequest request);

        [OperationContract]
        CreateContactPersonResponse CreateContactPerson(CreateContactPersonRequest request);

        [OperationContract]
        UpdateContactPersonResponse UpdateContactPerson(UpdateContactPersonRequest request);

        [OperationContract]
        DeleteContactPersonsResponse DeleteContactPersons(DeleteContactPersonsRequest request);

        /// <summary>
        /// These operation names use the spelling Constact as written, and clients and request
        /// types must match it exactly.
        /// </summary>
        [OperationContract]
        DeleteMailingAttributesByConstactPersonResponse DeleteMailingAttributesByConstactPerson(DeleteMailingAttributesByConstactPersonRequest request);

        [OperationContract]
        ContainsMailingAttributesByConstactPersonResponse ContainsMailingAttributesByConstactPerson(ContainsMailingAttributesByConstactPersonRequest request);

        [OperationContract]
        DeleteMailingActivitiesByConstactPersonResponse DeleteMailingActivitiesByConstactPerson(DeleteMailingActivitiesByConstactPersonRequest request);

        [OperationContract]
        CheckDuplicateContactPersonResponse CheckDuplicateContactPerson(CheckDuplicateContactPersonRequest request);

        [OperationContract]
        GetDuplicateContactPersonsResponse GetDuplicateContactPersons(GetDuplicateContactPersonsRequest request);

        [OperationContract]
        UpdateDuplicateContactPersonsResponse UpdateDuplicateContactPersons(UpdateDuplicateContactPersonsRequest request);

        [OperationContract]
        DeactivateContactPersonShopLoginResponse DeactivateContactPersonShopLogin(DeactivateContactPersonShopLoginRequest request);
        
        /// <summary>
        /// The operation is named GetDataForVCardExport, while its request and response types are
        /// named for contact persons for vCards.
        /// </summary>
        [OperationContract]
        GetContactPersonsForVCardsResponse GetDataForVCardExport(GetContactPersonsForVCardsRequest request);

        [OperationContract]
        GetContactPersonsResponse GetContactPersons(GetContactPersonsRequest request);
	}

    /// <summary>
    /// Rejected comes first and so has the value 0, the default of an unset field; Success is 1,
    /// CountryCodeNotValid 2 and WebShop3UserNameAlreadyExists 3, the same layout as the update
    /// status.
    /// </summary>
    public enum ContactPersonCreateStatus
    {
        Rejected,

        Success,

        CountryCodeNotValid,

        WebShop3UserNameAlreadyExists
    }

    public enum ContactPersonUpdateStatus
    {
        Rejected,

        Success,

        CountryCodeNotValid,

        WebShop3UserNameAlreadyExists
    }

    /// <summary>
    /// The delete status puts NotFound at 2 in place of the validation outcomes, with Rejected
    /// still 0 and Success 1.
    /// </summary>
    public enum ContactPersonDeleteStatus
    {
        Rejected,

        Success,

        NotFound
    }

    /// <summary>
    /// Adds NoWebShop4 as 3 after NotFound at 2, while Rejected stays 0.
    /// </summary>
    public enum DeactivateContactPersonShopLoginStatus
    {
        Rejected,

        Success,

        NotFound,

        NoWebShop4
    }
}
