/*
 * WCF contract at Global/Search/SearchIntern.svc for maintaining search indices and running
 * searches. Its operations fetch documents, index source data and lock-verify server data; add to
 * or rebuild indices from plain requests, DataTables or DataSets; clear indices and the search
 * data cache; and search. The ServiceKnownType list names the concrete search-type classes the
 * serializer may meet where a more general type is declared. A class left off that list cannot be
 * deserialized in such a position. The contract does not extend IBaseService.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.DMS.Documents;
using WELROFEN.SharedObjects.TC.Search.FullTextSearch;

namespace WELROFEN.SharedObjects.Global.SearchIntern
{
    /// <summary>
    /// Service for all webservice methods which do not need an interface, because they are used completely internal.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("Global/Search/SearchIntern.svc")]
    [ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.SearchTypeResult))]
    [ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.ContactPerson))]
    [ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.Customer))]
    [ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.Item))]
    [ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.ItemText))]
    [ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.ItemProfilingCriterion))]
    [ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.Supplier))]
    [ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.GarletixDms))]
    [ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.Process))]
    [ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.Task))]
    [ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.ProcessProfilingCriterion))]
    public interface ISearchIntern
    {
        [OperationContract]
        GetDocumentsResponse GetDocuments(GetDocumentsRequest request);

        [OperationContract]
        GetDocumentResponse GetDocument(GetDocumentRequest request);

        [OperationContract]
        GetSearchIndexDataResponse GetSearchIndexData(GetSearchIndexDataRequest request);

        [OperationContract]
        GetLockVerifyServerDataResponse GetLockVerifyServerData(GetLockVerifyServerDataRequest request);

        /// <summary>
        /// The three add-or-update variants differ only in their request type (plain, DataTable and
        /// DataSet), and CreateSearchIndices repeats the same split.
        /// </summary>
        [OperationContract]
        AddOrUpdateSearchIndexResponse AddOrUpdateSearchIndex(AddOrUpdateSearchIndexRequest request);

        [OperationContract]
        AddOrUpdateSearchIndexByDataTableResponse AddOrUpdateSearchIndexByDataTable(AddOrUpdateSearchIndexByDataTableRequest request);

        [OperationContract]
        AddOrUpdateSearchIndexByDataSetResponse AddOrUpdateSearchIndexByDataSet(AddOrUpdateSearchIndexByDataSetRequest request);

        [OperationContract]
        CreateSearchIndicesResponse CreateSearchIndices(CreateSearchIndicesRequest request);

        [OperationContract]
        CreateSearchIndicesByDataTableResponse CreateSearchIndicesByDataTable(CreateSearchIndicesByDataTableRequest request);

        /// <summary>
        /// The operation name ends in DateSet while its request and response types end in DataSet;
        /// clients must call it under the method name as written.
        /// </summary>
        [OperationContract]
        CreateSearchIndicesByDataSetResponse CreateSearchIndicesByDateSet(CreateSearchIndicesByDataSetRequest request);

        /// <summary>
        /// The compressed variant has its own request and response types, separate from the other
        /// three create operations.
        /// </summary>
        [OperationContract]
        CreateSearchIndicesCompressedResponse CreateSearchIndicesCompressed(CreateSearchIndicesCompressedRequest request);

        [OperationContract]
        ClearSearchIndicesResponse ClearSearchIndices(ClearSearchIndicesRequest request);

        [OperationContract]
        ClearSearchIndexResponse ClearSearchIndex(ClearSearchIndexRequest request);

        [OperationContract]
        ClearSearchDataCacheResponse ClearSearchDataCache(ClearSearchDataCacheRequest request);

        /// <summary>
        /// Search and SearchObject are the two query operations; any result whose concrete type is
        /// among the known types listed on the interface can be carried in their responses.
        /// </summary>
        [OperationContract]
        SearchResponse Search(SearchRequest request);

        [OperationContract]
        SearchObjectResponse SearchObject(SearchObjectRequest request);
    }
}
