using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.PriceManagement.WebPrices
{
	/// <summary>
	/// Interface containing service contracts related to Web Prices management
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/PriceManagement/WebPrices.svc")]
	public interface IWebPrices
		: IBaseService
	{
		#region Methods

		/// <summary>
		/// Gets a collection of ContributionMarginOrPriceViolationInfo
		/// </summary>
		/// <param name="request">CheckWebOrSpecialPriceContributionMarginRequest</param>
		/// <returns>CheckWebOrSpecialPriceContributionMarginResponse</returns>
		[OperationContract]
		CheckWebOrSpecialPriceContributionMarginResponse CheckWebOrSpecialPriceContributionMargin(CheckWebOrSpecialPriceContributionMarginRequest request);

		/// <summary>
		/// Create Contribution Margin Undershot Logbook Entry
		/// </summary>
		/// <param name="request">CreateContributionMarginUndershotLogbookEntryRequest</param>
		/// <returns>CreateContributionMarginUndershotLogbookEntryResponse</returns>
		[OperationContract]
		CreateContributionMarginUndershotLogbookEntryResponse CreateContributionMarginUndershotLogbookEntryMargin(CreateContributionMarginUndershotLogbookEntryRequest request);
		#endregion
	}
}
