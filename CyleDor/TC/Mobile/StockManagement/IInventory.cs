/*
 * Declares the WCF contract for mobile inventory work: one POST operation that adds an inventory
 * item and one that reads inventory items, both replying in JSON.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Inventory;
using WELROFEN.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.SharedObjects;
using WELROFEN.SmartMethods;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports;

namespace CyleDor.TC.Mobile.StockManagement
{
    [ServiceContract]
    public interface IInventory
    {
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "AddInventoryItem", ResponseFormat = WebMessageFormat.Json )]
        AddInventoryItemResponse AddInventoryItem( AddInventoryItemRequest request );

        /// <summary>
        /// The contract sets no session, so GetInventoryItems is not bound to follow
        /// AddInventoryItem on the same channel.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetInventoryItems", ResponseFormat = WebMessageFormat.Json )]
        GetInventoryItemsResponse GetInventoryItems( GetInventoryItemsRequest request );
    }
}
