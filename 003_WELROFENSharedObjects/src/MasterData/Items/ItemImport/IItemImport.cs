/*
 * Declares the WCF contract for item import: reading configurations, searching and downloading
 * import items, selecting and converting a data source, importing the converted data, importing
 * item pictures and selecting product groups. Each operation takes one request and returns one
 * response, and the interface itself fixes no call order between them.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
	/// <summary>
	/// Interface for Web Services
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/MasterData/ItemImport.svc")]
	public interface IItemImport : IBaseService
	{
		#region GetConfigurations
		[OperationContract]
		GetConfigurationsResponse GetConfigurations(GetConfigurationsRequest request);
		#endregion GetConfigurations

		#region SearchImportItems
		[OperationContract]
		SearchImportItemsResponse SearchImportItems(SearchImportItemsRequest request);
		/// <summary>
		/// Shares the SearchImportItems region with the search call, but it is a separate operation
		/// with its own request and response pair.
		/// </summary>
		[OperationContract]
		DownloadImportItemsResponse DownloadImportItems(DownloadImportItemsRequest request);
		#endregion SearchImportItems

		#region SelectImportDataSource
		[OperationContract]
		SelectImportDataSourceResponse SelectImportDataSource(SelectImportDataSourceRequest request);
		#endregion SelectImportDataSource

		#region ConvertImportDataSource
		[OperationContract]
		ConvertImportDataSourceResponse ConvertImportDataSource(ConvertImportDataSourceRequest request);
		#endregion ConvertImportDataSource

		#region ImportConvertedDataSource
		[OperationContract]
		ImportConvertedDataSourceResponse ImportConvertedDataSource(ImportConvertedDataSourceRequest request);
		#endregion ImportConvertedDataSource
        
	    #region ImportItemPicture
        [OperationContract]
        ImportItemPictureResponse ImportItemPicture(ImportItemPictureRequest request);
	    #endregion ImportItemPicture

        #region ImportProductGroups
        /// <summary>
        /// The operation is named SelectImportProductGroups although its region is labelled
        /// ImportProductGroups, and clients bind to the method name.
        /// </summary>
        [OperationContract]
        SelectImportProductGroupsResponse SelectImportProductGroups(SelectImportProductGroupsRequest request);
        #endregion ImportProductGroups
    }
}
