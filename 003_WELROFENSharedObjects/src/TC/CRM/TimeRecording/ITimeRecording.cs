namespace WELROFEN.SharedObjects.TC.CRM.TimeRecording
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    /// <summary>
    /// Contains all available crm times recording function calls.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/CRM/TimeRecording.svc")]
    public interface ITimeRecording : IBaseService
    {
        /// <summary>
        /// Deletes the time recording entries
        /// </summary>
        /// <param name="request">Time recording entry indexes</param>
        /// <returns>A <see cref="DeleteTimeRecordingEntriesResponse"/>.</returns>
        [OperationContract]
        DeleteTimeRecordingEntriesResponse DeleteTimeRecordingEntries(DeleteTimeRecordingEntriesRequest request);

        /// <summary>
        /// Deletes the real cost entries
        /// </summary>
        /// <param name="request">Real cost entry indexes</param>
        /// <returns>A <see cref="DeleteRealCostEntriesResponse"/>.</returns>
        [OperationContract]
        DeleteRealCostEntriesResponse DeleteRealCostEntries(DeleteRealCostEntriesRequest request);

        /// <summary>
        /// Returns the time recording options configured for user
        /// </summary>
        /// <param name="request">The <see cref="GetTimeRecordingOptionsRequest"/>.</param>
        /// <returns>A <see cref="GetTimeRecordingOptionsResponse"/>.</returns>
        [OperationContract]
        GetTimeRecordingOptionsResponse GetTimeRecordingOptions(GetTimeRecordingOptionsRequest request);
    }
}
