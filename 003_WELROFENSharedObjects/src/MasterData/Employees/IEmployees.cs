namespace WELROFEN.SharedObjects.MasterData.Employees
{
    using WELROFEN.Globals.Web;
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Defines all service methods of the employees
    /// </summary>
    [ServiceContract]
    [ServiceUrlAttribute("TC/MasterData/Employees.svc")]
    public interface IEmployees : IBaseService
    {
        #region GetEmployees

        /// <summary>
        /// Returns employees
        /// </summary>
        [OperationContract]
        GetEmployeesResponse GetEmployees(GetEmployeesRequest request);

        #endregion

        #region GetEmployee

        /// <summary>
        /// Returns the employee
        /// </summary>
        [OperationContract]
        GetEmployeeResponse GetEmployee(GetEmployeeRequest request);

        #endregion

        #region ChangeEmployeeNumber

        /// <summary>
        /// Change the number of an employee
        /// </summary>
        [OperationContract]
        ChangeEmployeeNumberResponse ChangeEmployeeNumber(ChangeEmployeeNumberRequest request);

        #endregion

        #region AddOrUpdateEmployee

        /// <summary>
        /// The service should add or update an employee
        /// </summary>
        [OperationContract]
        AddOrUpdateEmployeeResponse AddOrUpdateEmployee(AddOrUpdateEmployeeRequest request);
        #endregion
    }
}
