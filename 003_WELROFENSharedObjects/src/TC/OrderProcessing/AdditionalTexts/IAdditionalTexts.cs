/*
 * Declares the WCF service contract for additional texts, published under the relative path given
 * in ServiceUrl. It has two groups of request-response operations: texts tied to documents or
 * master data, and default texts organised in groups. Every operation takes one request object and
 * returns its own response type. Inputs and outputs therefore change by editing those types, not
 * the method signatures. Because the contract extends IBaseService, whatever that interface
 * declares also belongs to this endpoint.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.Common;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.AdditionalTexts
{
	/// <summary>
	/// WCF builds the endpoint from ServiceContract and OperationContract. A method added here
	/// without OperationContract would not be callable by clients.
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/OrderProcessing/AdditionalTexts.svc")]
	public interface IAdditionalTexts : IBaseService
	{
		#region Additional Texts

		[OperationContract]
		GetAdditionalTextsResponse GetAdditionalTexts(GetAdditionalTextsRequest request);

		[OperationContract]
		GetAdditionalTextsForDocumentResponse GetAdditionalTextsForDocument(GetAdditionalTextsForDocumentRequest request);

		[OperationContract]
		GetAdditionalTextsForMasterDataResponse GetAdditionalTextsForMasterData(GetAdditionalTextsForMasterDataRequest request);

		[OperationContract]
		GetAdditionalTextResponse GetAdditionalText(GetAdditionalTextRequest request);

		[OperationContract]
		UpdateAdditionalTextsResponse UpdateAdditionalTexts(UpdateAdditionalTextsRequest request);

		/// <summary>
		/// Master data has its own update operation with its own request type, separate from
		/// UpdateAdditionalTexts above.
		/// </summary>
		[OperationContract]
		UpdateAdditionalTextsForMasterDataResponse UpdateAdditionalTextsForMasterData(UpdateAdditionalTextsForMasterDataRequest request);

		[OperationContract]
		DeleteAdditionalTextResponse DeleteAdditionalText(DeleteAdditionalTextRequest request);

		/// <summary>
		/// Deletion comes in two forms, one text or all texts of a document, and each has a
		/// distinct request type.
		/// </summary>
		[OperationContract]
		DeleteAdditionalTextsForDocumentResponse DeleteAdditionalTextsForDocument(DeleteAdditionalTextsForDocumentRequest request);

		#endregion

		#region Default Texts

		/// <summary>
		/// Default texts are reached three ways: all of them, one group, or a single one.
		/// GetAdditionalTextDefaultGroups at the end lists the groups.
		/// </summary>
		[OperationContract]
		GetAdditionalTextDefaultsResponse GetAdditionalTextDefaults(GetAdditionalTextDefaultsRequest request);

		[OperationContract]
		GetAdditionalTextDefaultsForGroupResponse GetAdditionalTextDefaultsForGroup(GetAdditionalTextDefaultsForGroupRequest request);

		[OperationContract]
		GetAdditionalTextDefaultResponse GetAdditionalTextDefault(GetAdditionalTextDefaultRequest request);

		[OperationContract]
		UpdateAdditionalTextDefaultsResponse UpdateAdditionalTextDefaults(UpdateAdditionalTextDefaultsRequest request);

		[OperationContract]
		DeleteAdditionalTextDefaultResponse DeleteAdditionalTextDefault(DeleteAdditionalTextDefaultRequest request);

		[OperationContract]
		GetAdditionalTextDefaultGroupsResponse GetAdditionalTextDefaultGroups(GetAdditionalTextDefaultGroupsRequest request);

		#endregion
	}
}
