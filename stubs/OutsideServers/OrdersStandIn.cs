// Stand-in for the outside Orders server (see Program.cs): creates the delivery note of an order
// from the order's positions in the database.
using System;
using System.Data;
using System.ServiceModel;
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
	/// Creates one delivery note (lieferscheine) with all positions of the order (angebote, angebotspositionen)
	/// as its positions (lspositionen), numbered from the counter LSNUMMER. An order without
	/// positions gets no delivery note: Status Error and the reason in ErrorMessage.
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
				dbConn.CreateCommand();
				long inx = dbConn.NeuerIndex("LSINX", true);
				long deliveryNoteNumber = (long)dbConn.NewDocumentNo("LSNUMMER", false, false, null);
				dbConn.AddParameter("inx", GarletixDBType.Number, inx);
				dbConn.AddParameter("lsnummer", GarletixDBType.Number, deliveryNoteNumber);
				dbConn.AddParameter("datum", GarletixDBType.Date, DateTime.Now);
				dbConn.ExecuteCommand("INSERT INTO lieferscheine (inx, lsnummer, datum) VALUES (:inx, :lsnummer, :datum)");
				dbConn.ClearCommand();
				dbConn.AddParameter("lsindex", GarletixDBType.Number, inx);
				dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber.Value);
				int positions = dbConn.ExecuteCommand("INSERT INTO lspositionen (lsindex, auftragsnummer, artikelnummer, bezeichnung, menge) SELECT :lsindex, a.angebotsnummer, p.artikelnummer, p.bezeichnung, p.stueck FROM angebote a, angebotspositionen p WHERE a.nummer = p.nummer AND a.angebotsnummer = :angebotsnummer");
				dbConn.ClearCommand();
				if (positions == 0)
				{
					dbConn.Rollback();
					return new CreateDeliveryNoteResponse { Status = ServiceResponseStatus.Error, ErrorMessage = "Auftrag " + request.OrderNumber.Value + " hat keine Positionen" };
				}
				dbConn.Commit();
				return new CreateDeliveryNoteResponse { DeliveryNoteNumber = deliveryNoteNumber, DeliveryNoteInx = inx, OrderFinished = true };
			}
			finally
			{
				dbConn?.CloseConnection();
			}
		}
	}
}
