using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
	/// <summary>
	/// Interface containing service contracts about LiveDocs sources
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Print/PrintSourceStatistics.svc")]
	public interface IStatisticBonus
	{
		#region Methods

		/// <summary>
		/// GetPrintSourceStatisticBonus
		/// </summary>
		/// <param name="request">PrintSourceStatisticBonusRequest</param>
		/// <returns>PrintSourceStatisticBonusResponse</returns>
		[OperationContract]
		PrintSourceStatisticBonusResponse GetPrintSourceStatisticBonus(PrintSourceStatisticBonusRequest request);

		#endregion
	}
}
