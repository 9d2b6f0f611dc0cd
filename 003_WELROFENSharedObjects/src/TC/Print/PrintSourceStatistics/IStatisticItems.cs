using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
	/// <summary>
	/// Interface containing service contracts about LiveDocs sources
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Print/PrintSourceStatistics.svc")]
	public interface IStatisticItems
	{
		#region Methods

		/// <summary>
		/// GetPrintSourceStatisticItems
		/// </summary>
		/// <param name="request">PrintSourceStatisticItemsRequest</param>
		/// <returns>PrintSourceStatisticItemsResponse</returns>
		[OperationContract]
		PrintSourceStatisticItemsResponse GetPrintSourceStatisticItems(PrintSourceStatisticItemsRequest request);

		#endregion
	}
}
