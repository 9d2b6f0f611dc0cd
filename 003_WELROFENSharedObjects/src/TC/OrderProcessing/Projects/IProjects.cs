namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
    #region Using Directives

    using System.Data;
  
    using System.ServiceModel;
    
    using WELROFEN.Globals.Web;
    #endregion


    /// <summary>
    /// API Interface for the Projects
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/OrderProcessing/Projects.svc")]
    public interface IProjects : IBaseService
    {
        #region Methods

        /// <summary>
        /// Changes the project number of documents.
        /// </summary>
        /// <param name="request">The request for the ChangeProjectNumber method.</param>
        /// <returns>Returns a value indicating wheter the project number for the documents was changed.</returns>
        [OperationContract]
        ChangeProjectNumberResponse ChangeProjectNumber(ChangeProjectNumberRequest request);

        /// <summary>
        /// Deletes the project.
        /// </summary>
        [OperationContract]
        ServiceResponse DeleteProject(DeleteProjectRequest request);

        /// <summary>
        /// Create project stock transfer proposals.
        /// </summary>
        /// <param name="request">The request from the CreateProjectStockTransferProposal method.</param>
        /// <returns>Returns a value indicating whether the proposals have been created succesfully.</returns>
        [OperationContract]
        CreateProjectStockTransferProposalResponse CreateProjectStockTransferProposal(CreateProjectStockTransferProposalRequest request);

        /// <summary>
        /// Finishes all open projects.
        /// </summary>
        /// <param name="request">The request for the FinishProject method.</param>
        /// <returns>Returns a value indicating whether all open projects have been finished.</returns>
        [OperationContract]
        FinishProjectResponse FinishProject(FinishProjectRequest request);

        /// <summary>
        /// Gets all available projects, grouped by documentTypes and fields.
        /// </summary>
        /// <param name="request">The request for the GetProjects method.</param>
        /// <returns>Returns a DataSet containing table with fields and documentTypes entries.</returns>
        [OperationContract]
        GetProjectsResponse GetProjects(GetProjectsRequest request);

        /// <summary>
        /// Adds or updates the given projects
        /// </summary>
        /// <param name="request">The request for the AddOrUpdateProjects method.</param>
        [OperationContract]
        AddOrUpdateProjectsResponse AddOrUpdateProjects(AddOrUpdateProjectsRequest request);

        /// <summary>
        /// Gets the current profiling columns for all tables and field names
        /// </summary>
        /// <param name="request">The request for the GetProfilingColumns method.</param>
        /// <returns>Returns a dataset containing all tables with field names which store project numbers</returns>
        [OperationContract]
        GetProfilingColumnsResponse GetProfilingColumns(GetProfilingColumnsRequest request);

        ///<summary>
        /// Gets the records for the given project number.</summary>
        /// <param name="request">The request for the SelectAllDocumentsForProjectNumber method.</param>
        ///<returns>the records as dataset.</returns>
        [OperationContract]
        SelectAllDocumentsForProjectNumberResponse SelectAllDocumentsForProjectNumber(SelectAllDocumentsForProjectNumberRequest request);

        /// <summary>
        /// Sets all project docs finished.
        /// </summary>
        /// <param name="request">The request for the SetAllProjectDocsFinished method.</param>
        /// <returns>Returns true or false if the function has been filtered successfully.</returns>
        [OperationContract]
        SetAllProjectDocsFinishedResponse SetAllProjectDocsFinished(SetAllProjectDocsFinishedRequest request);

        /// <summary>
        /// Generates a new project number.
        /// </summary>
        /// <param name="request">The request for the NewProjectNumber method.</param>
        /// <returns>Returns the new project number.</returns>
        [OperationContract]
        NewProjectNumberResponse NewProjectNumber(NewProjectNumberRequest request);

        /// <summary>
        /// Gets the project name.
        /// </summary>
        /// <param name="request">The request for the GetProjectName method.</param>
        /// <returns>Returns the project name.</returns>
        [OperationContract]
        GetProjectNameResponse GetProjectName(GetProjectNameRequest request);

        #endregion
    }

    /// <summary>
    /// The source of the quantity for project posting proposals.
    /// </summary>
    public enum ProjectPostingProposalQuantityFrom
    {
        /// <summary>
        /// Customers is zero and therefore the default quantity source for project posting
        /// proposals when the request does not set one.
        /// </summary>
        Customers = 0,
        /// <summary>
        /// Appending further sources after AssemblyOrders keeps the existing numbers stable for
        /// callers.
        /// </summary>
        AssemblyOrders = 1,
    }
}
