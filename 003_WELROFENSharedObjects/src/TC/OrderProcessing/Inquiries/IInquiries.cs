/*
 * Declares the WCF inquiries contract with two operations, updating all inquiry data and reading
 * inquiry positions.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.OrderProcessing.Common;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Inquiries
{
	[ServiceContract]
	[ServiceUrl("TC/OrderProcessing/Inquiries.svc")]
	public interface IInquiries : IBaseService
	{
		#region Inquiries

		/// <summary>
		/// The DeliveryNotes namespace is not imported, so its same-named UpdateAllData types are
		/// not the ones used here.
		/// </summary>
		[OperationContract]
		UpdateAllDataResponse UpdateAllData(UpdateAllDataRequest request);
		
		[OperationContract]
		GetInquiryPositionsResponse GetInquiryPositions(GetInquiryPositionsRequest request);

		#endregion
	}
}
