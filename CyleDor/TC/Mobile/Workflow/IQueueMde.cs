/*
 * Declares the WCF contract for the QueueMde workflow: fetching the next task and finishing a
 * task.
 */
using System.ServiceModel;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.Workflow.QueueMde;

namespace CyleDor.TC.Mobile.Workflow
{
    [ServiceContract]
    public interface IQueueMde
    {
        /// <summary>
        /// These operations carry no WebInvoke attribute, so no route or JSON format is declared
        /// for them here.
        /// </summary>
        [OperationContract]
        GetNextTaskFromQueueMdeResponse GetNextTaskFromQueueMde( GetNextTaskFromQueueMdeRequest request );

        [OperationContract]
        FinishQueueMdeTaskResponse FinishQueueMdeTask( FinishQueueMdeTaskRequest request );
    }
}
