using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
	/// <summary>
	/// Interface containing service contracts about LiveDocs sources
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Print/PrintSourceStatistics.svc")]
	public interface IStatisticOffersOrders
	{
		#region Methods

		/// <summary>
		/// GetPrintSourceStatisticOffersOrders
		/// </summary>
		/// <param name="request">PrintSourceStatisticOffersOrdersRequest</param>
		/// <returns>PrintSourceStatisticOffersOrdersResponse</returns>
		[OperationContract]
		PrintSourceStatisticOffersOrdersResponse GetPrintSourceStatisticOffersOrders(PrintSourceStatisticOffersOrdersRequest request);

		#endregion
	}
}
