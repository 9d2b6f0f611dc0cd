using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
	/// <summary>
	/// Interface containing service contracts about LiveDocs sources
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Print/PrintSourceStatistics.svc")]
	public interface IStatisticSalesRep
	{
		#region Methods

		/// <summary>
		/// GetPrintSourceStatisticSalesRep
		/// </summary>
		/// <param name="request">PrintSourceStatisticSalesRepRequest</param>
		/// <returns>PrintSourceStatisticSalesRepResponse</returns>
		[OperationContract]
		PrintSourceStatisticSalesRepResponse GetPrintSourceStatisticSalesRep(PrintSourceStatisticSalesRepRequest request);

		#endregion
	}
}
