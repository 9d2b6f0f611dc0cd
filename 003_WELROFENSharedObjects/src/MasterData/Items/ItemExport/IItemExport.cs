/*
 * Exposes article export as a WCF service contract with one operation, which takes a single
 * request object and returns a single response object.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Items.ItemExport
{
	/// <summary>
	/// Interface for Web Methodes
	/// </summary>
	[ServiceContract]
    [ServiceUrl("TC/MasterData/ItemExport.svc")]
	public interface IItemExport : IBaseService
	{
        #region ExportArticles
		[OperationContract]
		ExportArticlesResponse ExportArticles(ExportArticlesRequest request);
        #endregion 

    }
}
