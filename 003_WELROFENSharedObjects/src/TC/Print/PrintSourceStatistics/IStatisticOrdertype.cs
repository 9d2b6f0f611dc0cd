using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
	/// <summary>
	/// Interface containing service contracts about LiveDocs sources
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Print/PrintSourceStatistics.svc")]
	public interface IStatisticOrdertype
	{
		#region Methods

		/// <summary>
		/// GetPrintSourceStatisticOrdertype
		/// </summary>
		/// <param name="request">PrintSourceStatisticOrdertypeRequest</param>
		/// <returns>PrintSourceStatisticOrdertypeResponse</returns>
		[OperationContract]
		PrintSourceStatisticOrdertypeResponse GetPrintSourceStatisticOrdertype(PrintSourceStatisticOrdertypeRequest request);

		#endregion
	}
}
