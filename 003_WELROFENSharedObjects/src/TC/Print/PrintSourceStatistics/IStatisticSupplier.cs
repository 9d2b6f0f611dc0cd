using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
	/// <summary>
	/// Interface containing service contracts about LiveDocs sources
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Print/PrintSourceStatistics.svc")]
	public interface IStatisticSupplier
	{
		#region Methods

		/// <summary>
		/// GetPrintSourceStatisticSupplier
		/// </summary>
		/// <param name="request">PrintSourceStatisticSupplierRequest</param>
		/// <returns>PrintSourceStatisticSupplierResponse</returns>
		[OperationContract]
		PrintSourceStatisticSupplierResponse GetPrintSourceStatisticSupplier(PrintSourceStatisticSupplierRequest request);

		#endregion
	}
}
