/*
 * Exposes order lookup by number and order search as service operations. Each passes the incoming
 * request to ExecuteFunction together with a library function and a callback that copies the
 * library response onto the outgoing response. GetOrder maps only a single order head. SearchOrder
 * maps the found order list, raises FoundManyMore when that list has 20 or more entries, and maps
 * an order head only when the list is non-empty. Both paths build the head through
 * ConvertHeadDataToOrder. The class keeps no fields, so the single shared instance holds no
 * per-call state between concurrent calls.
 */
using System;
using System.Linq;
using System.ServiceModel;

using WELROFEN.DBAccess;
using LC.LCFunctions.DTO;
using WELROFEN.SmartMethods;

using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders.DTO;

namespace CyleDor.TC.Mobile.OrderProcessing
{
    /// <summary>
    /// Implementierung der Auftragsfunktionen
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Orders : BaseService, IOrders, global::TC.Mobile.ConnectionModels.Models.IBaseService
    {
        /// <summary>
        /// Ruft Auftragsdaten, wie etwa Kunde und Lieferdatum anhand der Auftragsnummer ab
        /// </summary>
        /// <param name="request">Einen gültigen GetOrderRequest</param>
        /// <returns>Eine GetOrderResponse</returns>
        public GetOrderResponse GetOrder( GetOrderRequest request )
        {
            // The four type arguments are the service request and response followed by the library
            // request and response. In the callback, f is the library response and w is the
            // service response being filled.
            return ExecuteFunction<GetOrderRequest, GetOrderResponse, LC.LCFunctions.OrderProcessing.Orders.FunctionObjects.GetOrderRequest, LC.LCFunctions.OrderProcessing.Orders.FunctionObjects.GetOrderResponse>(
                    request,
                    LC.LCFunctions.OrderProcessing.Orders.Functions.GetOrder,
                    (f, w) =>
                    {
                        // If no order head came back, w.Order is left as it was when the response
                        // was created.
                        if (f?.Order != null)
                            w.Order = ConvertHeadDataToOrder(f.Order);
                    }
                );
        }

        /// <summary>
        /// Ruft Auftragsdaten, wie etwa Kunde und Lieferdatum anhand von Such-Information ab
        /// </summary>
        /// <param name="request">Einen gültigen SearchOrderRequest</param>
        /// <returns>Eine SearchOrderResponse</returns>
        public SearchOrderResponse SearchOrder( SearchOrderRequest request )
        {
            return ExecuteFunction<SearchOrderRequest, SearchOrderResponse, LC.LCFunctions.OrderProcessing.Orders.FunctionObjects.SearchOrderRequest, LC.LCFunctions.OrderProcessing.Orders.FunctionObjects.SearchOrderResponse>(
                    request,
                    LC.LCFunctions.OrderProcessing.Orders.Functions.SearchOrder,
                    MapResponse
                );
        }


        private void MapResponse(LC.LCFunctions.OrderProcessing.Orders.FunctionObjects.SearchOrderResponse f, SearchOrderResponse w)
        {
            // When no orders are found, nothing is mapped, not even f.Order, because the head-data
            // mapping sits inside this block.
            if (f != null && f.Orders.HasValues())
            {
                w.Orders = f.Orders.ConvertAll(x => DTOConverter.ConvertDTOGeneric<SearchedOrder>(x));

                // For example, 20 converted orders set FoundManyMore to true, while 19 leave it at
                // its initial value.
                if (w.Orders.Count() >= (20))
                {
                    w.FoundManyMore = true;
                }

                if (f.Order != null)
                    w.Order = ConvertHeadDataToOrder(f.Order);
            }
        }

        /// <summary>
        /// Konvertiert Lc-Kopfinformationen in ein Auftrags-DTO
        /// </summary>
        /// <param name="headData">Die Lc-Kopfinformationen, die konvertiert werden sollen.</param>
        private Order ConvertHeadDataToOrder(GlobalHeadData headData)
        {
            // headData must not be null, and both callers check this. Address fields become null
            // when Adresse is null. Keyword and Category both take the Kennwort value.
            Order result = new Order()
            {
                OrderNumber = headData.DokumentNummer.ParseLong(),
                OrderIndex = headData.Inx.ParseLong(),
                CustomerNumber = headData.Kundennummer.ParseLong(),
                City = headData.Adresse?.Ort,
                Country = headData.Adresse?.Land,
                Name1 = headData.Adresse?.Name1,
                PostCode = headData.Adresse?.Plz,
                Street = headData.Adresse?.Strasse,
                Keyword = headData.Kennwort,
                Category = headData.Kennwort,
                DeliveryDate = headData.LieferDatum,
                DeliveryTerms = headData.Lieferbedingungen,
                PaymentTerms = headData.Zahlungsbedingungen,
                ShippingType = headData.Versandart,
                PurchaseOrderNumber = headData.ExterneBestellnummer
            };

            return result;
        }
    }
}
