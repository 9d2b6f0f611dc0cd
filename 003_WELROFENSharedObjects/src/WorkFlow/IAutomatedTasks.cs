/*
 * Declares the WCF contract at TC/WorkFlow/AutomatedTasks.svc with two operations, Execute and
 * GetCategories, each taking one request and returning one response.
 */
using System.ServiceModel;
using WELROFEN.SharedObjects.WorkFlow.AutomatedTasks;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.Common;

namespace WELROFEN.SharedObjects.WorkFlow
{
	[ServiceContract]
	[ServiceUrl("TC/WorkFlow/AutomatedTasks.svc")]
	public interface IAutomatedTasks : IBaseService
	{
		[OperationContract]
		ExecuteResponse Execute(ExecuteRequest request);

		[OperationContract]
		GetCategoriesResponse GetCategories(GetCategoriesRequest request);
	}
}
