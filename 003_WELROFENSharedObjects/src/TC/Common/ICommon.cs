/*
 * Declares a shared service contract that groups several families of operations: additional texts,
 * stocks and printers for shipment types, categories, chemical elements, default values for
 * relations and database connection values. It also holds single operations for table columns,
 * filling a dataset, log entries, languages and profiling criterion lookups. Most families are
 * named in a Get, AddOrUpdate and Delete pattern, and each operation exchanges one request object
 * for one response object.
 */
namespace WELROFEN.SharedObjects.TC.Common
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    [ServiceUrl("TC/Common/Common.svc")]
    [ServiceContract]
    public interface ICommon : IBaseService
    {
        [OperationContract]
        GetProfilingCriterionDefaultValuesResponse GetProfilingCriterionDefaultValues(GetProfilingCriterionDefaultValuesRequest request);

        [OperationContract]
        GetAdditionalTextsResponse GetAdditionalTexts(GetAdditionalTextsRequest request);

        [OperationContract]
        DeleteAdditionalTextsResponse DeleteAdditionalTexts(DeleteAdditionalTextsRequest request);

        [OperationContract]
        AddOrUpdateAdditionalTextsResponse AddOrUpdateAdditionalTexts(AddOrUpdateAdditionalTextsRequest request);

        [OperationContract]
        GetTableColumnsResponse GetTableColumns(GetTableColumnsRequest request);

        /// <summary>
        /// Stocks and printers for a shipment type each have their own Get, AddOrUpdate and Delete
        /// operations; the two sets share no request or response classes.
        /// </summary>
        [OperationContract]
        GetStocksForShipmentTypeResponse GetStocksForShipmentType(GetStocksForShipmentTypeRequest request);

        [OperationContract]
        AddOrUpdateStocksForShipmentTypeResponse AddOrUpdateStocksForShipmentType(AddOrUpdateStocksForShipmentTypeRequest request);

        [OperationContract]
        DeleteStocksForShipmentTypeResponse DeleteStocksForShipmentType(DeleteStocksForShipmentTypeRequest request);

        [OperationContract]
        GetPrintersForShipmentTypeResponse GetPrintersForShipmentType(GetPrintersForShipmentTypeRequest request);

        [OperationContract]
        AddOrUpdatePrintersForShipmentTypeResponse AddOrUpdatePrintersForShipmentType(AddOrUpdatePrintersForShipmentTypeRequest request);

        [OperationContract]
        DeletePrintersForShipmentTypeResponse DeletePrintersForShipmentType(DeletePrintersForShipmentTypeRequest request);

        /// <summary>
        /// FillDataSet is a general operation with its own message types and is not tied to any of
        /// the families around it.
        /// </summary>
        [OperationContract]
        FillDataSetResponse FillDataSet(FillDataSetRequest request);

        /// <summary>
        /// GetDatabaseConnectionValues and SetDatabaseConnectionValues form a read and write pair
        /// with separate request types, so a field added to one is not added to the other.
        /// </summary>
        [OperationContract]
        GetDatabaseConnectionValuesResponse GetDatabaseConnectionValues(GetDatabaseConnectionValuesRequest request);

        [OperationContract]
        SetDatabaseConnectionValuesResponse SetDatabaseConnectionValues(SetDatabaseConnectionValuesRequest request);

        [OperationContract]
        AddLogEntriesResponse AddLogEntries(AddLogEntriesRequest request);

        /// <summary>
        /// Default values for relations have load, insert and delete operations, plus
        /// RenameDefaultValueDescription further down, but no combined AddOrUpdate like texts,
        /// categories and chemical elements. The namespace defines DefaultValueRelationsType with
        /// Profiling = 0 and DefaultValueUser = 1.
        /// </summary>
        [OperationContract]
        LoadDefaultValuesForRelationResponse LoadDefaultValuesForRelation(LoadDefaultValuesForRelationRequest request);

        [OperationContract]
        InsertDefaultValuesForRelationResponse InsertDefaultValuesForRelation(InsertDefaultValuesForRelationRequest request);

        [OperationContract]
        DeleteDefaultValueRelationResponse DeleteDefaultValueRelation(DeleteDefaultValueRelationRequest request);

        [OperationContract]
        GetLanguagesResponse GetLanguages(GetLanguagesRequest request);

        [OperationContract]
        GetCategoriesResponse GetCategories(GetCategoriesRequest request);

        [OperationContract]
        DeleteCategoriesResponse DeleteCategories(DeleteCategoriesRequest request);

        [OperationContract]
        AddOrUpdateCategoriesResponse AddOrUpdateCategories(AddOrUpdateCategoriesRequest request);

        [OperationContract]
        GetChemicalElementsResponse GetChemicalElements(GetChemicalElementsRequest request);

        [OperationContract]
        AddOrUpdateChemicalElementsResponse AddOrUpdateChemicalElements(AddOrUpdateChemicalElementsRequest request);
        
        [OperationContract]
        DeleteChemicalElementsResponse DeleteChemicalElements(DeleteChemicalElementsRequest request);

        [OperationContract]
        RenameDefaultValueDescriptionResponse RenameDefaultValueDescription(RenameDefaultValueDescriptionRequest request);

        /// <summary>
        /// GetAllPossibleValuesPerProfilingCriteria and GetProfilingCriterionDefaultValues are the
        /// two profiling criterion reads in this contract, each with its own message types.
        /// </summary>
        [OperationContract]
        GetAllPossibleValuesPerProfilingCriteriaResponse GetAllPossibleValuesPerProfilingCriteria(GetAllPossibleValuesPerProfilingCriteriaRequest request);
    }
}
