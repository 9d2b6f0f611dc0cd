namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.WorkingTimeRecording
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    /// <summary>
    /// Contains all available working time recording function calls.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/WorkingTimeRecording.svc")]
    public interface IWorkingTimeRecording : IBaseService
    {
        /// <summary>
        /// Gets all available expense report positions.
        /// </summary>
        /// <param name="request">
        /// The <see cref="GetExpenseReportPositionsRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="GetExpenseReportPositionsResponse"/>.
        /// </returns>
        [OperationContract]
        GetExpenseReportPositionsResponse GetExpenseReportPositions(GetExpenseReportPositionsRequest request);

        /// <summary>
        /// Gets information for working times from current user.
        /// </summary>
        /// <param name="request">
        /// The <see cref="CheckUserRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="CheckUserResponse"/>.
        /// </returns>
        [OperationContract]
        CheckUserResponse CheckUser(CheckUserRequest request);

        /// <summary>
        /// Gets device working times.
        /// </summary>
        /// <param name="request">
        /// The <see cref="CheckWorkingTimesRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="CheckWorkingTimesResponse"/>.
        /// </returns>
        [OperationContract]
        CheckWorkingTimesResponse CheckWorkingTimes(CheckWorkingTimesRequest request);

        /// <summary>
        /// Adds a working time.
        /// </summary>
        /// <param name="request">
        /// The <see cref="AddWorkingTimeRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="AddWorkingTimeResponse"/>.
        /// </returns>
        [OperationContract]
        AddWorkingTimeResponse AddWorkingTime(AddWorkingTimeRequest request);

        /// <summary>
        /// Gets information for user unfinished working time from current user.
        /// </summary>
        /// <param name="request">
        /// The <see cref="CheckUnfinishedTimeRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="CheckUnfinishedTimeResponse"/>.
        /// </returns>
        [OperationContract]
        CheckUnfinishedTimeResponse CheckUnfinishedTime(CheckUnfinishedTimeRequest request);

        /// <summary>
        /// Finishes the user unfinished working time from current user and adds a new working time.
        /// </summary>
        /// <param name="request">
        /// The <see cref="FinishOvernightWorkingTimeRequest"/>.
        /// </param>
        /// <returns>
        /// The <see cref="FinishOvernightWorkingTimeResponse"/>.
        /// </returns>
        [OperationContract]
        FinishOvernightWorkingTimeResponse FinishOvernightWorkingTime(FinishOvernightWorkingTimeRequest request);
    }
}
