/*
 * Wraps a remote print web service for delivery notes, invoices, item labels and delivery
 * proposals, and prints PDFs locally. The constructor checks and stores the connection, service
 * URL and logger, then splits the connection into login parts. Each call opens a new service
 * proxy, sets its URL and invokes one operation. On an exception it logs the call's context
 * through the logger and rethrows, either unchanged or wrapped in a GarletixException carrying
 * only the message. A non-empty text returned in outInformation is also turned into a
 * GarletixException.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using WELROFEN.DBAccess;
using LC.Globals;
using LC.Globals.PrintService;
using LC.PdfFunctions;
using WELROFEN.SmartMethods;
using LC.LCFunctions;
using LC.Globals.Print;
using WELROFEN.Globals.Enumerations;

namespace CyleDor.TC.Mobile.Print
{
	public class PrintServer : IPrintServer
	{
		#region Fields

		/// <summary>
		/// Used by every remote call except PrintDeliveryProposal, which reads its URL from
		/// WebServices.Urls.
		/// </summary>
		private string _printServiceUrl;
		/// <summary>
		/// The full connection is sent to PDF creation and delivery-proposal printing. The split
		/// parts below are used by the other print calls.
		/// </summary>
		private string _connection;
		private string _connString;
		/// <summary>
		/// Appears only in log details.
		/// </summary>
		private string _database;
		private string _dbType;
		private string _username;
		private Action<Exception, string> _exceptionLogger;

		#endregion

		#region Object creation and destruction

		/// <summary>
		/// Empty or whitespace-only connection and URL values also raise ArgumentNullException, not
		/// only null.
		/// </summary>
		public PrintServer( string connection, string printServiceUrl, Action<Exception, string> exceptionLogger )
		{
			if ( string.IsNullOrWhiteSpace( connection ) )
				throw new ArgumentNullException( "connection" );

			if ( string.IsNullOrWhiteSpace( printServiceUrl ) )
				throw new ArgumentNullException( "printServiceUrl" );

			if ( exceptionLogger == null )
				throw new ArgumentNullException( "exceptionLogger" );

			this._connection = connection;
			this._exceptionLogger = exceptionLogger;
			this._printServiceUrl = printServiceUrl;

			// The out parameters are filled by position: connection string, database, user name,
			// database type.
			DBConnect.ExtractLoginDataFromConnection( connection, out _connString, out _database, out _username, out _dbType );
		}

		#endregion

		/// <summary>
		/// printProfile is not sent to the service and appears only in the log text.
		/// </summary>
		public byte[] CreateDeliveryNotePdf( long deliveryNoteNumber, string printProfile )
		{
			string outInformation = "";
			byte[] result = null;

			try
			{
				using (LC.Globals.PrintService.PrintService svcPrint = new LC.Globals.PrintService.PrintService())
				{
					svcPrint.Url = this._printServiceUrl;

					// An exception thrown here is logged and then rethrown as a GarletixException,
					// so the original type and stack are not passed on.
					result = svcPrint.CreatePdfDeliveryNote( this._connection, deliveryNoteNumber, null, out outInformation );
				}
			}
			catch (Exception ex)
			{
				string mDetails = "CreatePdfDeliveryNote(db=" + this._database + "; user=" + this._username + "; deliveryNoteNumber=" + deliveryNoteNumber + "; printProfile=" + printProfile;
				this._exceptionLogger( ex, mDetails );
				// Transport errors are logged with full context but rethrown as GarletixException
				// carrying only the message.
				throw new GarletixException( "Fehler beim Erstellen des Lieferschein-PDFs: " + ex.Message );
			}

			// Any returned text counts as failure, even if PDF bytes were produced. A null text
			// also differs from "" and so throws as well.
			if ( outInformation != "" )
				throw new GarletixException( "Fehler beim Erstellen des Lieferschein-PDFs: " + outInformation );

			return result;
		}

		public void PrintDeliveryNote( long deliveryNoteNumber, string printLayout, string printerName, int? copies )
		{
			string outInformation = "";

			try
			{
				// Printservice ansprechen
				using ( LC.Globals.PrintService.PrintService svcPrint = new LC.Globals.PrintService.PrintService() )
				{
					svcPrint.Url = this._printServiceUrl;
					svcPrint.PrintDeliveryNoteWithCopies( this._connString, this._dbType, this._username, deliveryNoteNumber, printLayout, printerName, copies, out outInformation );
				}
			}
			catch (Exception ex)
			{
				string mDetails = "PrintDeliveryNoteWithCopies(db=" + this._database + "; user=" + this._username + "; delivery note=" + deliveryNoteNumber + "; layout=" + printLayout + "; printer=" + printerName + "; copies=" + copies;
				this._exceptionLogger( ex, mDetails );
				// Unlike the PDF methods, the original exception is rethrown unchanged.
				throw;
			}

			if ( outInformation != "" )
				throw new GarletixException( outInformation );
		}

		public byte[] CreateInvoicePdf( long invoiceNumber, string printProfile )
		{
			string outInformation = "";
			byte[] result = null;

			try
			{
				using ( LC.Globals.PrintService.PrintService svcPrint = new LC.Globals.PrintService.PrintService() )
				{
					svcPrint.Url = this._printServiceUrl;

					// The service is called up to three times and stops at the first non-empty
					// byte array. For example, an empty result on try 1 and 500 bytes on try 2 end
					// the loop with tries = 2. An exception on any try leaves the loop at once,
					// with no further retry.
					int tries = 0;
					while ( tries < 3 )
					{
						tries++;

						result = svcPrint.CreatePdfInvoiceN( this._connection, invoiceNumber, null, out outInformation );
						if ( result != null && result.Length > 0 )
						{
							// Clearing the text keeps a PDF that did arrive from being rejected by
							// the check below. If all three tries return null or empty, the last
							// text decides whether an exception follows or a null or empty array
							// is returned.
							outInformation = "";
							break;
						}
					}
				}
			}
			catch ( Exception ex )
			{
				string mDetails = "CreatePdfInvoiceN(db=" + this._database + "; user=" + this._username + "; invoiceNumber=" + invoiceNumber + "; printProfile=" + printProfile;
				this._exceptionLogger( ex, mDetails );
				throw new GarletixException( "Fehler beim Erstellen des Rechnungs-PDFs: " + ex.Message );
			}

			if ( outInformation != "" )
				throw new GarletixException( "Fehler beim Erstellen des Rechnungs-PDFs: " + outInformation );

			return result;
		}

		public void PrintInvoice( long invoiceNumber, string printLayout, string printerName, int? copies )
		{
			string outInformation = "";

			try
			{
				// Printservice ansprechen
				using ( LC.Globals.PrintService.PrintService svcPrint = new LC.Globals.PrintService.PrintService() )
				{
					svcPrint.Url = this._printServiceUrl;
					svcPrint.PrintInvoiceWithCopies( this._connString, this._dbType, this._username, invoiceNumber, printLayout, printerName, copies, out outInformation );
				}
			}
			catch ( Exception ex )
			{
				string mDetails = "PrintInvoiceWithCopies(db=" + this._database + "; user=" + this._username + "; invoiceNumber=" + invoiceNumber + "; layout=" + printLayout + "; printer=" + printerName + "; copies=" + copies;
				this._exceptionLogger( ex, mDetails );
				throw;
			}

			if ( outInformation != "" )
				throw new GarletixException( outInformation );
		}

		public void PrintPdfToPrinter( byte[] content, int copies, string printerName, bool color, PaperSize paperSize )
		{
			// Prints locally with no logging and no exception wrapping.
			PdfPrinter.PrintPdfToPrinter( content, copies, printerName, color, paperSize );
		}

		public void PrintItemLabelFromStockLoc( string itemNumber, long? stockNumber, string stockLocationName, string serialNumber, string lotNumber, decimal? quantity, int? countLabels, string printLayout, string printerName )
		{
			string outInformation = "";

			try
			{
				// Printservice ansprechen
				using ( LC.Globals.PrintService.PrintService svcPrint = new LC.Globals.PrintService.PrintService() )
				{
					svcPrint.Url = this._printServiceUrl;
					// quantity is not forwarded and appears only in the log text. countLabels is
					// forwarded but is not logged.
					svcPrint.PrintItemLabelFromStockLoc( this._connString, this._dbType, this._username, itemNumber, stockNumber.ParseDouble(), stockLocationName, serialNumber, lotNumber, countLabels.ParseDouble(), printLayout, printerName, out outInformation );
				}
			}
			catch ( Exception ex )
			{
				string mDetails = "PrintItemLabelFromStockLoc(db=" + this._database + "; user=" + this._username + "; itemNumber=" + itemNumber + "; stockNumber=" + stockNumber + "; stockLocationName=" + stockLocationName + "; serialNumber=" + serialNumber + "; lotNumber=" + lotNumber + "; quantity=" + quantity + "; printLayout=" + printLayout + "; printerName=" + printerName;
				this._exceptionLogger( ex, mDetails );
				throw;
			}

			if ( outInformation != "" )
				throw new GarletixException( outInformation );
		}

		/// <summary>
		/// Returns true, and sets usedPrinterName, only for a Success response that carries no
		/// messages. A null or unsuccessful response returns false with no exception.
		/// </summary>
		public bool PrintDeliveryProposal( long deliveryProposalNumber, string printerName, string printLayout, int? copies, PrintDeliveryProposalParameters parameters, out string usedPrinterName )
		{
			var result = false;
			usedPrinterName = null;

			var dbName = string.Empty;
			var db = string.Empty;
			var user = string.Empty;
			var aplus = string.Empty;

			PrintDeliveryProposalResponse resp = null;

			try
			{
				using ( var svcPrint = new LC.Globals.PrintService.PrintService() )
				{
					svcPrint.Url = WebServices.Urls[WebServiceUrlIdentifier.Print_25_00];
					// db and user feed only the log text. If the URL lookup above throws, they are
					// still empty when logged.
					DBConnect.ExtractLoginDataFromConnection( _connection, out dbName, out db, out user, out aplus );

					// A null parameters argument fails here inside the try, so it is logged as
					// "null" and rethrown.
					resp = svcPrint.PrintDeliveryProposal( new PrintDeliveryProposalRequest()
					{
						Sender = ToString(),
						Connection = this._connection,
						APType = APType.CallFromSystem,
						DeliveryProposalNumber = deliveryProposalNumber,
						PrinterName = printerName,
						PrintLayout = printLayout,
						Copies = copies,
						WithDescriptionsFromMasterData = parameters.WithDescriptionsFromMasterData,
						WithZeroPositions = parameters.WithZeroPositions,
						WithPlannedQuantity = parameters.WithPlannedQuantity,
						ShowOnlyWithdrawalLocations = parameters.ShowOnlyWithdrawalLocations,
						SendToQueueMde = parameters.SendToQueueMde
					} );
				}
			}
			catch ( Exception ex )
			{
				var mDetails = "PrintDeliveryProposal(db=" + db + "; user=" + user + "; deliveryProposalNumber="+ deliveryProposalNumber + "; printerName=" + printerName + "; printLayout=" + printLayout + "; copies=" + copies + "; parameters=" + (parameters == null ? "null" : parameters.ToJson());
				_exceptionLogger( ex, mDetails );
				throw;
			}

			if ( resp != null && resp.ResultType == ResultTypeEnum.Success )
			{
				// Even with Success, any message at all is treated as failure, and only the first
				// message is examined.
				if ( resp.InformationList.HasValues() )
				{
					//Enthält die erste Meldung einen übersetzbaren Text, wird eine GarletixException geworfen,
					//damit deren Text angezeigt wird. Alle anderen Fälle führen zu einer normalen
					//Exception.
					var info = resp.InformationList.First();
					if ( info.TranslationText != null && info.TranslationText.Contains( "dllnr:" ) )
					{
						throw new GarletixException( Message.FromTranslatableText( info.TranslationText ) );
					}
					else
					{
						throw new Exception( resp.InformationList.First().Text );
					}
				}
				else
				{
					usedPrinterName = resp.UsedPrinterName;
					// The enclosing check already requires Success, so this always sets true.
					result = resp.ResultType == ResultTypeEnum.Success;
				}
			}

			return result;
		}
	}
}
