using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
	/// <summary>
	/// Interface containing service contracts about LiveDocs sources
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Print/PrintSourceStatistics.svc")]
	public interface IStatisticCustomers
	{
		#region Methods

		/// <summary>
		/// GetPrintSourceStatisticCustomers
		/// </summary>
		/// <param name="request">PrintSourceStatisticCustomersRequest</param>
		/// <returns>PrintSourceStatisticCustomersResponse</returns>
		[OperationContract]
		PrintSourceStatisticCustomersResponse GetPrintSourceStatisticCustomers(PrintSourceStatisticCustomersRequest request);

		#endregion
	}
}
