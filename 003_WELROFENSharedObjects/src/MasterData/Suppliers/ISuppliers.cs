/*
 * Declares the WCF contract for supplier master data. It covers supplier sales, adding or updating
 * suppliers, mailing attributes and activities, ratings, freight-based price updates, quantity
 * units, EDIFACT settings, service points, and Boni tables with an overview. Every operation takes
 * one request object, and all but one return a dedicated response type. The interface fixes no
 * order between calls, and its region blocks only group members for the editor.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
    /// <summary>
    /// Interface for Web Services
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/MasterData/Suppliers.svc")]
    public interface ISuppliers : IBaseService
    {
        [OperationContract]
        UpdateSupplierSalesResponse UpdateSupplierSales(UpdateSupplierSalesRequest request);

        [OperationContract]
        AddOrUpdateSupplierResponse AddOrUpdateSupplier(AddOrUpdateSupplierRequest request);

        [OperationContract]
        DeleteMailingAttributesResponse DeleteMailingAttributes(DeleteMailingAttributesRequest request);

        [OperationContract]
        DeleteMailingActivitiesResponse DeleteMailingActivities(DeleteMailingActivitiesRequest request);

        [OperationContract]
        FillSupplierRatingsResponse FillSupplierRatings(FillSupplierRatingsRequest request);

        #region Supplier Price Freight

        /// <summary>
        /// Returns the general ServiceResponse rather than a dedicated response type, so callers
        /// get only what that shared type carries.
        /// </summary>
        [OperationContract]
        ServiceResponse UpdateItemSupplierPricesByFreightCosts(UpdateItemSupplierPricesByFreightCostsRequest request);

        #endregion

        #region Supplier Scorecard

        /// <summary>
        /// Exposed under the short name UpdateWeb, while its request and response types name the
        /// supplier ratings table; clients bind to the method name.
        /// </summary>
        [OperationContract]
        UpdateSupplierRatingsTableWebResponse UpdateWeb(UpdateSupplierRatingsTableWebRequest request);

        #endregion

        #region Edit unit

        /// <summary>
        /// Pairs with GetSupplierSpecificQuantityUnits below as the write and read sides for
        /// supplier-specific quantity units.
        /// </summary>
        [OperationContract]
        AddOrUpdateSupplierSpecificQuantityUnitsResponse AddOrUpdateSupplierSpecificQuantityUnits(
            AddOrUpdateSupplierSpecificQuantityUnitsRequest request);

        [OperationContract]
        GetSupplierSpecificQuantityUnitsResponse GetSupplierSpecificQuantityUnits(
            GetSupplierSpecificQuantityUnitsRequest request);

        #endregion Edit unit

        #region Edit EDIFACTs

        [OperationContract]
        GetEdifactSettingsResponse GetEdifactSettings(GetEdifactSettingsRequest request);

        [OperationContract]
        AddOrUpdateEdifactSettingsResponse AddOrUpdateEdifactSettings(AddOrUpdateEdifactSettingsRequest request);

        #endregion Edit EDIFACTs
        
        #region Service-Punkte in der Kundenmaske
        /// <summary>
        /// Service points get the full set of get, add-or-update and delete operations, each with
        /// its own request and response pair.
        /// </summary>
        [OperationContract]
        GetServicePointsResponse GetServicePoints(GetServicePointsRequest request);

        [OperationContract]
        AddOrUpdateServicePointsResponse AddOrUpdateServicePoints(AddOrUpdateServicePointsRequest request);

        [OperationContract]
        DeleteServicePointsResponse DeleteServicePoints(DeleteServicePointsRequest request);
        #endregion

        #region Edit Boni Table

        /// <summary>
        /// Boni entries follow the same get, add-or-update and delete pattern, and the Boni
        /// overview further down is read through its own operation.
        /// </summary>
        [OperationContract]
        GetSupplierBoniResponse GetSupplierBoni(GetSupplierBoniRequest request);

        [OperationContract]
        AddOrUpdateSupplierBoniResponse AddOrUpdateSupplierBoni(AddOrUpdateSupplierBoniRequest request);

        [OperationContract]
        DeleteSupplierBoniResponse DeleteSupplierBoni(DeleteSupplierBoniRequest request);

        #endregion

        #region Boni overview

        [OperationContract]
        GetSupplierBoniOverviewResponse GetSupplierBoniOverview(GetSupplierBoniOverviewRequest request);

        #endregion
    }
}
