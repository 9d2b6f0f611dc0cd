using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.Globals.WorkFlow
{
    /// <summary>
    /// Base of requests that can also run as an automated workflow task.
    /// </summary>
    [DataContract]
    public class AutomatedTaskServiceRequest : ServiceRequest
    {
    }

    /// <summary>
    /// Base of responses of requests that can also run as an automated workflow task; the result
    /// travels on the base response.
    /// </summary>
    [DataContract]
    public class AutomatedTaskServiceResponse : ServiceResponse
    {
    }
}
