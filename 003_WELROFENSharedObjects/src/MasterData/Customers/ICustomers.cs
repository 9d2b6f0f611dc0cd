namespace WELROFEN.SharedObjects.MasterData.Customers
{
    using WELROFEN.Globals.Web;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using WELROFEN.SmartMethods;

    #region ICustomers

    /// <summary>
    /// WCF contract for customer master data; ServiceUrlAttribute gives the relative address this
    /// contract is bound under. Operation names and request/response types are part of the wire
    /// contract, so renaming one breaks existing clients even when the code compiles.
    /// </summary>
    [ServiceContract]
    [ServiceUrlAttribute("TC/MasterData/Customers.svc")]
    public interface ICustomers : IBaseService
    {
        #region Search Customers

        /// <summary>
        /// Searches for customers
        /// </summary>
        [OperationContract]
        WELROFEN.SharedObjects.MasterData.Customers.SearchCustomerResponse SearchCustomer(WELROFEN.SharedObjects.MasterData.Customers.SearchCustomerRequest request);
        #endregion

        #region AddOrUpdateCustomer

        /// <summary>
        /// Change the data of a existing customer or insert a new customer
        /// </summary>
        [OperationContract]
        WELROFEN.SharedObjects.MasterData.Customers.AddOrUpdateCustomerResponse AddOrUpdateCustomer(WELROFEN.SharedObjects.MasterData.Customers.AddOrUpdateCustomerRequest request);

        #endregion

        #region GetSubCustomers

        /// <summary>
        /// Returns the subcustomers of a customer, order are located in the confirmation profiles
        /// </summary>
        [OperationContract]
        GetSubCustomersResponse GetSubCustomers(GetSubCustomersRequest request);

        #endregion

        #region DeleteMailingAttributes

        /// <summary>
        /// Delete MailingAttributes of Customer
        /// </summary>
        [OperationContract]
        DeleteMailingAttributesResponse DeleteMailingAttributes(DeleteMailingAttributesRequest request);

        #endregion

        #region GetEdifactSettings

        /// <summary>
        /// Returns Edifact settings
        /// </summary>
        [OperationContract]
        GetEdifactSettingsResponse GetEdifactSettings(GetEdifactSettingsRequest request);

        #endregion

        #region SetEdifactSettings

        /// <summary>
        /// Sets Edifact settings
        /// </summary>
        [OperationContract]
        SetEdifactSettingsResponse SetEdifactSettings(SetEdifactSettingsRequest request);

        #endregion

        #region GetCustomerBase

        /// <summary>
        /// Returns the customer base data
        /// </summary>
        [OperationContract]
        GetCustomerBaseResponse GetCustomerBase(GetCustomerBaseRequest request);

        #endregion

        #region CreateCustomer

        /// <summary>
        /// Creates a new Customer
        /// </summary>
        [OperationContract]
        CreateCustomerResponse CreateCustomer(CreateCustomerRequest request);

        #endregion

        #region UpdateCustomer

        /// <summary>
        /// Updates the Customer
        /// </summary>
        [OperationContract]
        UpdateCustomerResponse UpdateCustomer(UpdateCustomerRequest request);

        #endregion

        #region DeleteCustomer

        /// <summary>
        /// Deletes a existing customer
        /// </summary>
        [OperationContract]
        DeleteCustomerResponse DeleteCustomer(DeleteCustomerRequest request);


        #endregion

        #region CopyCustomer

        /// <summary>
        /// Copy a described customer to a new customer created with the new customer account number. You would also like to copy mailing attributes, invoice splitting directive,
        /// sales representatives and order confirmation profiles
        /// </summary>
        [OperationContract]
        CopyCustomerResponse CopyCustomer(CopyCustomerRequest request);

        #endregion

        #region DeleteCatalogDiscounts

        /// <summary>
        /// Delete CatalogDiscounts of Customer
        /// </summary>
        [OperationContract]
        DeleteCatalogDiscountsResponse DeleteCatalogDiscounts(DeleteCatalogDiscountsRequest request);

        #endregion

        #region DeleteMailingActivities

        /// <summary>
        /// Delete MailingActivities of Customer
        /// </summary>
        [OperationContract]
        DeleteMailingActivitiesResponse DeleteMailingActivities(DeleteMailingActivitiesRequest request);

        #endregion

        #region MergeCustomers

        /// <summary>
        /// Merges two existing customers into one.
        /// </summary>
        [OperationContract]
        MergeCustomersResponse MergeCustomers(MergeCustomersRequest request);

        #endregion

        #region GetOpenAccountingDocuments

        /// <summary>
        /// Returns the open accounting documents of a customer
        /// </summary>
        [OperationContract]
        GetOpenAccountingDocumentsResponse GetOpenAccountingDocuments(GetOpenAccountingDocumentsRequest request);

        #endregion

        #region UpdateCustomerSales

        /// <summary>
        /// Updates the Customer Sales data
        /// </summary>
        [OperationContract]
        UpdateCustomerSalesResponse UpdateCustomerSales(UpdateCustomerSalesRequest request);

        #endregion

        #region UpdateAmountOfCredit

        /// <summary>
        /// Updates the Customer Credit Amount
        /// </summary>
        [OperationContract]
        UpdateAmountOfCreditResponse UpdateAmountOfCredit(UpdateAmountOfCreditRequest request);

        #endregion

        #region GetCustomerProfiling

        /// <summary>
        /// Returns the profiling attribute values of a customer.
        /// </summary>
        [OperationContract]
        GetCustomerProfilingResponse GetCustomerProfiling(GetCustomerProfilingRequest request);

        #endregion

        #region SetCustomerProfiling
        /// <summary>
        /// Sets the profiling attribute values of a customer.
        /// </summary>
        [OperationContract]
        SetCustomerProfilingResponse SetCustomerProfiling(SetCustomerProfilingRequest request);
        #endregion

        #region GetCustomerSpecificOrderFields
        /// <summary>
        /// This service should return the customer specific order fields for a customer
        /// </summary>
        [OperationContract]
        GetCustomerSpecificOrderFieldsResponse GetCustomerSpecificOrderFields(GetCustomerSpecificOrderFieldsRequest request);
        #endregion GetCustomerSpecificOrderFields

        #region SaveCustomerSpecificOrderFields
        /// <summary>
        /// This service should save the customer specific order fields for a customer
        /// </summary>
        [OperationContract]
        SaveCustomerSpecificOrderFieldsResponse SaveCustomerSpecificOrderFields(SaveCustomerSpecificOrderFieldsRequest request);
        #endregion SaveCustomerSpecificOrderFields

        #region GetCustomerSpecificQuantityUnits
        /// <summary>
        /// This service should return the articles with specific quantity units for a customer
        /// </summary>
        [OperationContract]
        GetCustomerSpecificQuantityUnitsResponse GetCustomerSpecificQuantityUnits(GetCustomerSpecificQuantityUnitsRequest request);
        #endregion GetCustomerSpecificQuantityUnits

        #region SaveCustomerSpecificQuantityUnits
        /// <summary>
        /// This service should save the articles with specific quantity units for a customer
        /// </summary>
        [OperationContract]
        SaveCustomerSpecificQuantityUnitsResponse SaveCustomerSpecificQuantityUnits(SaveCustomerSpecificQuantityUnitsRequest request);
        #endregion SaveCustomerSpecificQuantityUnits

        #region DeleteCustomerSpecificOrderFields
        /// <summary>
        /// This service should delete the customer specific order fields for a customer
        /// </summary>
        [OperationContract]
        DeleteCustomerSpecificOrderFieldsResponse DeleteCustomerSpecificOrderFields(DeleteCustomerSpecificOrderFieldsRequest request);
        #endregion DeleteCustomerSpecificOrderFields

        #region UpdateTerritorySalesRepAssignment

        /// <summary>
        /// Updates the Customers Territory Sales Rep of a given assignment
        /// </summary>
        [OperationContract]
        UpdateTerritorySalesRepAssignmentResponse UpdateTerritorySalesRepAssignment(UpdateTerritorySalesRepAssignmentRequest request);

        #endregion

        #region ImportCustomers

        /// <summary>
        /// This service handles the creation and update of customers during a data migration.
        /// </summary>
        [OperationContract]
        ImportCustomersResponse ImportCustomers(ImportCustomersRequest request);
        #endregion

        #region GetCustomerStoredGoodsSettings

        /// <summary>
        /// Returns the stored goods settings of a given customer
        /// </summary>               
        [OperationContract]
        GetCustomerStoredGoodsSettingsResponse GetCustomerStoredGoodsSettings(GetCustomerStoredGoodsSettingsRequest request);

        #endregion

        #region SaveCustomerStoredGoodsSettingsRequest

        /// <summary>
        /// Saves the stored goods settings of a given customer
        /// </summary>
        [OperationContract]
        SaveCustomerStoredGoodsSettingsResponse SaveCustomerStoredGoodsSettings(SaveCustomerStoredGoodsSettingsRequest request);

        #endregion

        #region CheckMailAddress

        /// <summary>
        /// This service should check a mail address, returning the user data and mailing data.
        /// </summary>
        [OperationContract]
        CheckMailAddressResponse CheckMailAddress(CheckMailAddressRequest request);

        #endregion

        #region GetEdgeConditions

        /// <summary>
        /// The service should return the edge/vat data defined for a customer.
        /// </summary>
        [OperationContract]
        GetEdgeConditionsResponse GetEdgeConditions(GetEdgeConditionsRequest request);
        #endregion

        #region AddOrUpdateEdgeConditions

        /// <summary>
        /// The service should add or update edge/vat data to an existing customer.
        /// </summary>
        [OperationContract]
        AddOrUpdateEdgeConditionsResponse AddOrUpdateEdgeConditions(AddOrUpdateEdgeConditionsRequest request);
        #endregion

        #region DeleteEdgeConditions

        /// <summary>
        /// The service should delete edge/vat data from an existing customer.
        /// </summary>
        [OperationContract]
        DeleteEdgeConditionsResponse DeleteEdgeConditions(DeleteEdgeConditionsRequest request);
        #endregion

        #region GetSpecialAccounting

        ///<summary>
        /// Returns the settings of the balance sheet and income statement (SAKI)
        /// </summary>   
        [OperationContract]
        GetSpecialAccountingResponse GetSpecialAccounting(GetSpecialAccountingRequest request);
        #endregion

        #region UpdateSpecialAccounting

        ///<summary>
        /// Updates the settings of the balance sheet and income statement (SAKI)
        /// </summary>               
        [OperationContract]
        UpdateSpecialAccountingResponse UpdateSpecialAccounting(UpdateSpecialAccountingRequest request);
        #endregion

        #region GetCreditlimitInfo

        /// <summary>
        /// The service should check summarize all customer claims.
        /// </summary>
        [OperationContract]
        GetCreditlimitInfoResponse GetCreditlimitInfo(GetCreditlimitInfoRequest request);

        #endregion

        #region GetCustomers

        /// <summary>
        /// Returns customers
        /// </summary>
        [OperationContract]
        GetCustomersResponse GetCustomers(GetCustomersRequest request);
        #endregion


        /// <summary>
        /// Empty method to test if the contract is reachable.
        /// </summary>
        [OperationContract]
        void TestMethod();
    }
    #endregion

    #region MandateTypes

    /// <summary>
    /// Members take implicit values: NotDefined = 0, BaseMandate = 1, CompanyMandate = 2. Inserting
    /// or reordering members shifts these numbers for every caller that stores or sends them as
    /// integers.
    /// </summary>
    public enum MandateTypes
    {
        /// <summary>
        /// First member, so it is the value a field of this type holds when nothing is assigned.
        /// </summary>
        NotDefined,
        /// <summary>
        /// The DllNumber value belongs to this member; keep it attached when moving or renaming it.
        /// </summary>
        [DllNumber(10755)] BaseMandate,
        /// <summary>
        /// Add new mandate types after this one, not between existing members, so the current
        /// numbers stay as they are.
        /// </summary>
        [DllNumber(10756)] CompanyMandate
    }
    #endregion
}
