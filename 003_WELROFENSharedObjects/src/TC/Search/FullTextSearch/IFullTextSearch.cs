using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Search.FullTextSearch
{
	/// <summary>
	/// Interface containing all service contracts related to full text search
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Search/FullTextSearch.svc")]
	[ServiceKnownType(typeof(SearchTypeResult))]
	[ServiceKnownType(typeof(ContactPerson))]
	[ServiceKnownType(typeof(Customer))]
	[ServiceKnownType(typeof(Item))]
	[ServiceKnownType(typeof(ItemText))]
	[ServiceKnownType(typeof(ItemProfilingCriterion))]
	[ServiceKnownType(typeof(Supplier))]
	[ServiceKnownType(typeof(GarletixDms))]
	[ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.Process))]
	[ServiceKnownType(typeof(Global.SearchIntern.SearchTypes.Task))]
	[ServiceKnownType(typeof(ProcessProfilingCriterion))]
	public interface IFullTextSearch
		: IBaseService
	{
		/// <summary>
		/// Creates a search index in a full text search database for company web shops
		/// </summary>
		/// <param name="request">CreateSearchIndexRequest</param>
		/// <returns>CreateSearchIndexResponse</returns>
		[OperationContract]
		CreateSearchIndexResponse CreateSearchIndex(CreateSearchIndexRequest request);

		/// <summary>
		/// Searches customers
		/// </summary>
		/// <param name="request">SearchCustomerRequest</param>
		/// <returns>SearchCustomerResponse</returns>
		[OperationContract]
		SearchCustomerResponse SearchCustomer(SearchCustomerRequest request);

		/// <summary>
		/// Performs a full text search
		/// </summary>
		/// <param name="request">SearchRequest</param>
		/// <returns>SearchResponse</returns>
		[OperationContract]
		SearchResponse Search(SearchRequest request);

		/// <summary>
		/// Gets the search index date from the MasterDatabase (SPECIAL_DATA Table) and returns it to be stored in each
		/// verify file of each OU (customer). It is needed for checking the index between the master database and each verify file.
		/// </summary>
		/// <param name="request">empty request</param>
		/// <returns>The entry for SPECIAL_DATA.SDAT_INXUPDATE</returns>
		[OperationContract]
		GetSearchIndexDataResponse GetSearchIndexData(GetSearchIndexDataRequest request);

		/// <summary>
		/// Gets the lock data of the verify server
		/// </summary>
		/// <param name="request">GetLockVerifyServerDataRequest</param>
		/// <returns>GetLockVerifyServerDataResponse</returns>
		[OperationContract]
		GetLockVerifyServerDataResponse GetLockVerifyServerData(GetLockVerifyServerDataRequest request);

		/// <summary>
		/// Get search fields for a given user
		/// </summary>
		/// <param name="request">GetSearchFieldsRequest</param>
		/// <returns>GetSearchFieldsResponse</returns>
		[OperationContract]
		GetSearchFieldsResponse GetSearchFields(GetSearchFieldsRequest request);

		/// <summary>
		/// Get aliases for search fields for current language
		/// </summary>
		/// <param name="request">GetFieldKeysRequest</param>
		/// <returns>GetFieldKeysResponse</returns>
		[OperationContract]
		GetFieldKeysResponse GetFieldKeys(GetFieldKeysRequest request);

		/// <summary>
		/// Set the search fields for customer pricing page for the current logged in user. Searching that item accounting number will only search in the 
		/// selected fields.
		/// </summary>
		/// <param name="request">SetSearchFieldsRequest</param>
		/// <returns>SetSearchFieldsResponse</returns>
		[OperationContract]
		SetSearchFieldsResponse SetSearchFields(SetSearchFieldsRequest request);

		/// <summary>
		/// Update the SPECIAL_DATA for company database
		/// </summary>
		/// <param name="request">UpdateSearchFieldsRequest</param>
		/// <returns>UpdateSearchFieldsResponse</returns>
		[OperationContract]
		UpdateSearchFieldsResponse UpdateSearchFields(UpdateSearchFieldsRequest request);

		/// <summary>
		/// Get search settings for the current from special_data
		/// </summary>
		/// <param name="request">GetSettingsRequest</param>
		/// <returns>GetSettingsResponse</returns>
		[OperationContract]
		GetSettingsResponse GetSettings(GetSettingsRequest request);

		/// <summary>
		/// Get search system settings 
		/// </summary>
		/// <param name="request">GetAllSettingsRequest</param>
		/// <returns>GetAllSettingsResponse</returns>
		[OperationContract]
		GetAllSettingsResponse GetAllSettings(GetAllSettingsRequest request);

		/// <summary>
		/// Save search settings for OU
		/// </summary>
		/// <param name="request">UpdateSettingsRequest</param>
		/// <returns>UpdateSettingsResponse</returns>
		[OperationContract]
		UpdateSettingsResponse UpdateSettings(UpdateSettingsRequest request);
	}
}
