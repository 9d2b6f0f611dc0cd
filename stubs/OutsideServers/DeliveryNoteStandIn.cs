// Stand-in for the outside DeliveryNote server (see Program.cs): creates the invoice of a delivery
// note from the delivery note's positions in the database.
using System;
using System.Data;
using System.ServiceModel;
using WELROFEN.DBAccess;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes;

namespace OutsideServers
{
	/// <summary>
	/// The operation of the DeliveryNote server's contract (IDeliveryNote) that CyleDor calls, on
	/// the proxy's own data contracts.
	/// </summary>
	[ServiceContract(Name = "IDeliveryNote", Namespace = "http://tempuri.org/")]
	public interface IDeliveryNoteStandIn
	{
		/// <summary>Invoices a delivery note.</summary>
		[OperationContract]
		CreateInvoiceResponse CreateInvoice(CreateInvoiceRequest request);
	}

	/// <summary>
	/// Creates one invoice (rechnungen) with all positions of the delivery note (lspositionen) as its
	/// positions (repositionen), numbered from the counters REINX and RENUMMER. An unknown delivery note
	/// gets no invoice: Status Error and the reason in ErrorMessage.
	/// </summary>
	public class DeliveryNoteStandIn : IDeliveryNoteStandIn
	{
		public CreateInvoiceResponse CreateInvoice(CreateInvoiceRequest request)
		{
			_ = request ?? throw new ArgumentNullException(nameof(request));
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
				dbConn.CreateCommand();
				dbConn.AddParameter("lsnummer", GarletixDBType.Number, request.DeliveryNoteNumber);
				object deliveryNoteInx = dbConn.ExecuteScalar("SELECT inx FROM lieferscheine WHERE lsnummer = :lsnummer");
				dbConn.ClearCommand();
				if (deliveryNoteInx == null || deliveryNoteInx is DBNull)
				{
					dbConn.Rollback();
					return new CreateInvoiceResponse { Status = ServiceResponseStatus.Error, ErrorMessage = "Lieferschein " + request.DeliveryNoteNumber + " nicht gefunden" };
				}
				long inx = dbConn.NeuerIndex("REINX", true);
				long invoiceNumber = request.UseInvoiceNumber ?? (long)dbConn.NewDocumentNo("RENUMMER", false, false, null);
				dbConn.AddParameter("inx", GarletixDBType.Number, inx);
				dbConn.AddParameter("renummer", GarletixDBType.Number, invoiceNumber);
				dbConn.AddParameter("lsnummer", GarletixDBType.Number, request.DeliveryNoteNumber);
				dbConn.AddParameter("datum", GarletixDBType.Date, request.InvoiceDate ?? DateTime.Now);
				dbConn.ExecuteCommand("INSERT INTO rechnungen (inx, renummer, lsnummer, datum) VALUES (:inx, :renummer, :lsnummer, :datum)");
				dbConn.ClearCommand();
				dbConn.AddParameter("inx", GarletixDBType.Number, inx);
				dbConn.AddParameter("lsindex", GarletixDBType.Number, deliveryNoteInx);
				dbConn.ExecuteCommand("INSERT INTO repositionen (inx, auftragsnummer, artikelnummer, bezeichnung, menge) SELECT :inx, auftragsnummer, artikelnummer, bezeichnung, menge FROM lspositionen WHERE lsindex = :lsindex");
				dbConn.ClearCommand();
				dbConn.Commit();
				return new CreateInvoiceResponse();
			}
			finally
			{
				dbConn?.CloseConnection();
			}
		}
	}
}
