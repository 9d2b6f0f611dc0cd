/*
 * Fetches and finishes queued tasks for mobile devices, as a WCF service with one instance and
 * concurrent calls. Both methods pass the request to the inherited ExecuteFunction together with a
 * QueueMdeFunctions library function. The type arguments give the client request and response
 * first, then the library's types.
 */
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.Workflow.QueueMde;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.LCFunctions.WorkFlow;
using System;
using System.ServiceModel;
using WELROFEN.SmartMethods;

namespace CyleDor.TC.Mobile.Workflow
{
    /// <summary>
    /// Provides methods for assignment procedure
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class QueueMde : BaseService, IQueueMde
    {
        #region Public
        /// <summary>
        /// Gets next task in the queue
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>Response</returns>
        public GetNextTaskFromQueueMdeResponse GetNextTaskFromQueueMde(GetNextTaskFromQueueMdeRequest request)
        {
            // The next task is chosen entirely inside QueueMdeFunctions.GetNextTaskFromQueueMde,
            // and this method adds no checks of its own.
            return ExecuteFunction<GetNextTaskFromQueueMdeRequest, GetNextTaskFromQueueMdeResponse, WELROFEN.LCFunctions.WorkFlow.QueueMdeObjects.GetNextTaskFromQueueMdeReuest, WELROFEN.LCFunctions.WorkFlow.QueueMdeObjects.GetNextTaskFromQueueMdeResponse>(request, QueueMdeFunctions.GetNextTaskFromQueueMde);
        }

        /// <summary>
        /// Mark queue mde DTO as fihished
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>Response</returns>
        public FinishQueueMdeTaskResponse FinishQueueMdeTask(FinishQueueMdeTaskRequest request)
        {
            // The library function marks the task finished, and its result comes back to the
            // client in FinishQueueMdeTaskResponse.
            return ExecuteFunction<FinishQueueMdeTaskRequest, FinishQueueMdeTaskResponse, WELROFEN.LCFunctions.WorkFlow.QueueMdeObjects.FinishQueueMdeTaskRequest, WELROFEN.LCFunctions.WorkFlow.QueueMdeObjects.FinishQueueMdeTaskResponse>(request, WELROFEN.LCFunctions.WorkFlow.QueueMdeFunctions.FinishQueueMdeTask);
        }
        #endregion

    }
}
