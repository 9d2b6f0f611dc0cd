// Stand-in for the outside Orders server (see Program.cs): creates the delivery note of an order
// from the order's open positions in the database.
using System;
using System.Data;
using System.ServiceModel;
using LC.Globals.Enumerations;
using LC.LCFunctions.DTO;
using WELROFEN.DBAccess;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.OrderProcessing.Orders;

namespace OutsideServers
{
	/// <summary>
	/// The operation of the Orders server's contract (IOrders) that CyleDor calls, on the proxy's
	/// own data contracts.
	/// </summary>
	[ServiceContract(Name = "IOrders", Namespace = "http://tempuri.org/")]
	public interface IOrdersStandIn
	{
		/// <summary>Delivers an order completely.</summary>
		[OperationContract(Action = "http://tempuri.org/IOrders/CreateDeliveryNote", ReplyAction = "http://tempuri.org/IOrders/CreateDeliveryNoteResponse")]
		CreateDeliveryNoteResponse CreateDeliveryNote(CreateDeliveryNoteRequest request);
	}

	/// <summary>
	/// Creates one delivery note of all that is open of the order, as the mobile services do
	/// (LC.LCFunctions.OrderProcessing.Orders.Functions.CreateDeliveryNote). An order with nothing
	/// open gets no delivery note: Status Error and the reason in ErrorMessage.
	/// </summary>
	public class OrdersStandIn : IOrdersStandIn
	{
		public CreateDeliveryNoteResponse CreateDeliveryNote(CreateDeliveryNoteRequest request)
		{
			_ = request ?? throw new ArgumentNullException(nameof(request));
			if (!request.OrderNumber.HasValue)
				return new CreateDeliveryNoteResponse { Status = ServiceResponseStatus.Error, ErrorMessage = "request.OrderNumber is missing" };
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
				var create = new LC.LCFunctions.OrderProcessing.Orders.CreateDeliveryNoteRequest { OrderNumber = (long)request.OrderNumber.Value, CreatingProgramm = APType.CallFromSystem, CreatingUser = dbConn.DbUser };
				GlobalHeadData deliveryNote = LC.LCFunctions.OrderProcessing.Orders.Functions.CreateDeliveryNote(dbConn, create, null, null, true).DeliveryNote;
				if (deliveryNote == null)
				{
					dbConn.Rollback();
					return new CreateDeliveryNoteResponse { Status = ServiceResponseStatus.Error, ErrorMessage = "Auftrag " + request.OrderNumber.Value + " hat keine offenen Positionen" };
				}
				dbConn.Commit();
				return new CreateDeliveryNoteResponse { DeliveryNoteNumber = (long)deliveryNote.DokumentNummer, DeliveryNoteInx = (long)deliveryNote.Inx, OrderFinished = true };
			}
			finally
			{
				dbConn?.CloseConnection();
			}
		}
	}
}
