using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.MonthEndClosing
{
    /// <summary>
    /// This service implements the ability to create and cancel the Month End Closing and also the
    /// component can give feedback about the status of the last Month End Closing
    /// The Decade Month End Closing can only be created on beginning of each monththe and
    /// always / currently for the last month or the last decade
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/DataWareHouse/MonthEndClosing")]
    public interface IMonthEndClosing : IBaseService
    {
        /// <summary>
        /// Clients read the status of the last closing here before they create or cancel one.
        /// </summary>
        [OperationContract]
        GetLastMonthEndClosingResponse GetLastMonthEndClosing(GetLastMonthEndClosingRequest request);

        [OperationContract]
        CancelMonthEndClosingResponse CancelMonthEndClosing(CancelMonthEndClosingRequest request);

        [OperationContract]
        CreateMonthEndClosingResponse CreateMonthEndClosing(CreateMonthEndClosingRequest request);
    }
}
