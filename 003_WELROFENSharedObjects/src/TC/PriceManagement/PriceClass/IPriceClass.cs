/*
 * WCF service contract for price classes. It reads a price class, copies prices, deletes a price
 * class, and inserts or updates one. It extends IBaseService.
 */
namespace WELROFEN.SharedObjects.TC.PriceManagement.PriceClass
{
    #region using

    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    #endregion

    [ServiceContract]
    [ServiceUrl("TC/PriceManagement/PriceClass.svc")]
    public interface IPriceClass : IBaseService
    {
        [OperationContract]
        GetPriceClassResponse GetPriceClass(GetPriceClassRequest request);

        /// <summary>
        /// CopyPrices uses the same request and response types as GetPriceClass, so any change to
        /// either type alters the messages of both operations.
        /// </summary>
        [OperationContract]
        GetPriceClassResponse CopyPrices(GetPriceClassRequest request);

        [OperationContract]
        DeletePriceClassResponse DeletePriceClass(DeletePriceClassRequest request);

        [OperationContract]
        InsertOrUpdatePriceClassResponse InsertOrUpdatePriceClass(InsertOrUpdatePriceClassRequest request);
    }
}
