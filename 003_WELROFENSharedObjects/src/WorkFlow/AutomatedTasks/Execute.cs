using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.WorkFlow.AutomatedTasks
{
    /// <summary>
    /// Request of IAutomatedTasks.Execute; the requests of the workflow execute pipeline derive
    /// from it and add what their task needs.
    /// </summary>
    [DataContract]
    public class ExecuteRequest : AutomatedTaskServiceRequest
    {
    }

    /// <summary>
    /// Response of IAutomatedTasks.Execute; the result travels on the base response.
    /// </summary>
    [DataContract]
    public class ExecuteResponse : AutomatedTaskServiceResponse
    {
    }
}
