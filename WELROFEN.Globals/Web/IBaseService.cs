using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.Globals.Web
{
    /// <summary>
    /// Operations every service offers beside its own: polling the state of a long-running
    /// method of a session and cancelling it.
    /// </summary>
    [ServiceContract]
    public interface IBaseService
    {
        /// <summary>Reads the state of the method <paramref name="methodName"/> that the session runs.</summary>
        [OperationContract]
        GetPollingDataResponse GetPollingData(string database, string methodName, double sessionId);

        /// <summary>Asks the method <paramref name="methodName"/> of the session to stop.</summary>
        [OperationContract]
        void CancelAsync(string database, string methodName, double sessionId);
    }

    /// <summary>
    /// Reply of <see cref="IBaseService.GetPollingData"/>; the state travels on the base response.
    /// </summary>
    [DataContract]
    public class GetPollingDataResponse : ServiceResponse
    {
    }
}
