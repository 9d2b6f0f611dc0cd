using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.MasterData.VAT
{
    /// <summary>
    /// WCF contract for VAT; its ServiceUrl has no .svc suffix, unlike the other contracts.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/MasterData/VAT")]
    public interface IVAT : IBaseService
    {
        /// <summary>
        /// Checks a VAT registration number; the result is described by VatRegValidation.
        /// </summary>
        [OperationContract]
        IsVatRegNumberValidResponse IsVatRegNumberValid(IsVatRegNumberValidRequest request);

        /// <summary>
        /// Reads the current VAT rate values.
        /// </summary>
        [OperationContract]
        GetCurrentVatRateValuesResponse GetCurrentVatRateValues(GetCurrentVatRateValuesRequest request);

        /// <summary>
        /// Reads open documents.
        /// </summary>
        [OperationContract]
        GetOpenDocumentsResponse GetOpenDocuments(GetOpenDocumentsRequest request);

        /// <summary>
        /// Reads the documents that need their VAT rates updated.
        /// </summary>
        [OperationContract]
        GetDocumentsForUpdateVatRatesResponse GetDocumentsForUpdateVatRates(GetDocumentsForUpdateVatRatesRequest request);

        /// <summary>
        /// Writes one document.
        /// </summary>
        [OperationContract]
        UpdateDocumentResponse UpdateDocument(UpdateDocumentRequest request);

        /// <summary>
        /// Writes the VAT rates into the system settings.
        /// </summary>
        [OperationContract]
        UpdateSystemSettingsVatRatesResponse UpdateSystemSettingsVatRates(UpdateSystemSettingsVatRatesRequest request);

        /// <summary>
        /// Takes and returns nothing.
        /// </summary>
        [OperationContract]
        void TestMethod();
    }

    /// <summary>
    /// Outcome of a VAT number check; NotDefinded is first and so has value 0, the default of an
    /// unset field.
    /// </summary>
    public enum VatRegValidation
    {
        /// <summary>
        /// Empty
        /// </summary>
        [EnumMember]NotDefinded,
        /// <summary>
        /// Valid vat number
        /// </summary>
        [EnumMember]IsValid,
        /// <summary>
        /// Invalid vat number
        /// </summary>
        [EnumMember]IsInvalid,
        /// <summary>
        /// Vat number not valid now (RC0201 - RC0204 - COUNTRY_BLOCKED)
        /// </summary>
        [EnumMember]Other,
        /// <summary>
        /// Cannot connect to the server, Long time to request service(5-4)
        /// </summary>
        [EnumMember]NoConnection
    }

    /// <summary>
    /// Starts at 1, so the default value 0 of an unset field matches no named member.
    /// </summary>
    public enum VatRegRequestQualifier
    {
        /// <summary>
        /// Validate request qualifier by <see cref="VatRegValidation"/>.
        /// </summary>
        [EnumMember]OnlyRequest = 1,
        /// <summary>
        /// Qualifying data: name and address of the person, organisation or organisational part requesting
        /// the consultation, identification number and requested date.
        /// </summary>
        [EnumMember]WithData = 2
    }
}
