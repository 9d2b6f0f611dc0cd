namespace WELROFEN.SharedObjects.MasterData.ItemCriteria
{
    using WELROFEN.Globals.Web;
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Defines all service methods of the item criteria service
    /// </summary>
    [ServiceContract]
    [ServiceUrlAttribute("TC/MasterData/ItemCriteria.svc")]
    public interface IItemCriteria : IBaseService
    {
        #region ChangeMainGroup

        /// <summary>
        /// Change the main group of an item.
        /// </summary>
        [OperationContract]
        ChangeMainGroupResponse ChangeMainGroup(ChangeMainGroupRequest request);

        #endregion

        #region ChangeAssortment

        /// <summary>
        /// Change the assortment of an item.
        /// </summary>
        [OperationContract]
        ChangeAssortmentResponse ChangeAssortment(ChangeAssortmentRequest request);

        #endregion

        #region ChangeGroup

        /// <summary>
        /// Change the group of an item.
        /// </summary>
        /// <param name="request">The request for the method</param>
        /// <returns>The response of the method</returns>
        [OperationContract]
        ChangeGroupResponse ChangeGroup(ChangeGroupRequest request);

        #endregion

        #region ChangeSeries

        /// <summary>
        /// Change the series of an item.
        /// </summary>
        /// <param name="request">The request for the method</param>
        /// <returns>The response of the method</returns>
        [OperationContract]
        ChangeSeriesResponse ChangeSeries(ChangeSeriesRequest request);

        #endregion

        /// <summary>
        /// Gets all Searchcategories, Maingroups, Assortments, Groups and Series
        /// </summary>
        [OperationContract]
        GetAllCriteriasResponse GetAllCriterias(GetAllCriteriasRequest request);
    }

}
