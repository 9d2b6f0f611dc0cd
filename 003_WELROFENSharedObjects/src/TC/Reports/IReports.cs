using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Reports
{
	/// <summary>
	/// Interface containing methods related to reports
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Reports/Reports.svc")]
	public interface IReports
		: IBaseService
	{
		/// <summary>
		/// Gets data source for the WasteBalance.
		/// </summary>
		/// <param name="request">Request parameter</param>
		/// <returns>Response containing the data source result set</returns>
		[OperationContract]
		GetWasteBalanceResponse GetWasteBalance(GetWasteBalanceRequest request);

		/// <summary>
		/// Checks if the selected waste balance stock item has some disposal requests as attachments
		/// </summary>
		/// <param name="request">Request parameter containing the item number to check</param>
		/// <returns>Returns a response object containing the result of the check</returns>
		[OperationContract]
		CheckWasteBalanceResponse CheckWasteBalance(CheckWasteBalanceRequest request);

		/// <summary>
		/// Creates an XML table for the WasteBalance live document/ report with the information required.
		/// </summary>
		/// <param name="request">Request parameter that contains the selected company, item Numbers and filters.</param>
		/// <returns>Returns a response indicating if the function succeeded or failed</returns>
		[OperationContract]
		CreateWasteBalanceXmlResponse CreateWasteBalanceXml(CreateWasteBalanceXmlRequest request);
	}
}
