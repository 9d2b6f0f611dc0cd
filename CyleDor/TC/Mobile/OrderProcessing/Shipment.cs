/*
 * Ships one delivery note in a single call. The worker cn reads the system settings, the delivery
 * note, its shipping type and its packing list rows, and sums the row weights before opening a
 * transaction. Inside the transaction it creates the shipment. If packing rows exist, it also
 * gives each row an NVE, finishes the shipment, and prints the returned label PDFs itself when
 * finishing did not print them. The shipping type and the packing list read before the transaction
 * are reused inside it.
 */
using WELROFEN.DBAccess;
using LC.Globals;
using LC.Globals.DTO;
using LC.Globals.Enumerations;
using LC.LCFunctions;
using LC.LCFunctions.DTO;
using LC.LCFunctions.MasterData;
using LC.LCFunctions.MasterData.ShippingTypes;
using LC.LCFunctions.Shipment;
using LC.PdfFunctions;
using WELROFEN.SmartMethods;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.ServiceModel;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Shipment;


namespace CyleDor.TC.Mobile.OrderProcessing
{
	/// <summary>
	/// Bereich Versand
	/// </summary>
	[System.ServiceModel.ServiceBehavior(InstanceContextMode = System.ServiceModel.InstanceContextMode.Single, ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	public class Shipment : BaseService, IShipment
	{
		#region Methoden
		/// <summary>
		/// Neue Auslieferung anlegen
		/// </summary>
		public CreateNewShipmentResponse CreateNewShipment(CreateNewShipmentRequest request)
		{
			// DeliveryNoteNumber must be present because cn reads its .Value several times.
			CheckRequest(request).CheckRequest("request.DeliveryNoteNumber", request.DeliveryNoteNumber);

			return ExecuteMethod<CreateNewShipmentRequest, CreateNewShipmentResponse>(request, cn);
		}

		private void cn(WELROFEN.DBAccess.DBConnect dbConn, CreateNewShipmentRequest req, CreateNewShipmentResponse response)
		{
			LC.Globals.DTO.SystemSettings svs = GetSystemSettings(dbConn);
			LanguageDictionary ldict = GetLanguageDictionary(req.Language);
			GlobalHeadData dn = LC.LCFunctions.OrderProcessing.DeliveryNotes.DeliveryNote.Get(dbConn, svs, req.DeliveryNoteNumber.Value);

			// Auslieferung der Versandverpackung vorbereiten
			if (dn.Versandart.IsNvb())
				throw new GarletixException("Keine Versandart für Lieferschein <XXX> hinterlegt!", 2696,
					new Replacement("XXX", req.DeliveryNoteNumber));

			ShippingType shipType = ShippingType.Get(dbConn, dn.Versandart);

			if (shipType.IsNull())
				throw new GarletixException("Versandart \"<XXX>\" nicht vorhanden!", 8308,
					new Replacement("XXX", dn.Versandart));

			// The note's Inx, parsed to a long, selects the packing list rows of this delivery
			// note.
			long deliveryNoteIndex = Converter.ParseLong(dn.Inx);
			List<PackingListEmpties> packingList =
				PackingListEmpties.GetByDocument(dbConn, deliveryNoteIndex, PackingListEmptiesDocumentType.DeliveryNote);
			decimal? totalWeightKg = null;

			if (packingList.HasValues())
			{
				// The row weights are summed, and a total of zero or below becomes null. For
				// example, rows weighing 0 and 0 give null, so CreateShipment gets no weight at
				// all.
				totalWeightKg = packingList.Sum
					(x =>
					{
						return Converter.ParseDecimalNvl(x.Weight);
					});

				if (totalWeightKg.HasValue && (totalWeightKg.Value <= 0))
					totalWeightKg = null;
			}

			// Everything before this point only reads and validates; Commit at the end is reached
			// only if no exception is thrown in between.
			dbConn.BeginTransaction();

			#region Versand anlegen

			// One shipment is created for just this delivery note, passing the possibly null total
			// weight.
			CreateShipmentResult createShipment =
				LC.LCFunctions.Shipment.Shipment.CreateShipment(dbConn, svs, ldict, null, new List<long>() { req.DeliveryNoteNumber.Value }, false, null, null, totalWeightKg);
			response.ShippingLabelsPrinterName =
				ShippingType.GetShippingLabelsPrinter(dbConn, createShipment.Shipment.ShippingType, dbConn.DbUser);
			#endregion

			#region Lieferschein verbuchen und Leergut verwalten

			if (packingList.HasValues())
			{
				// AmazonNVECodes generieren
				// FBA-Leergut je Palette ist eine NVE
				List<NVENumber> amazonNVEs =
					NVENumber.GenerateNVENumbers(dbConn, svs, createShipment.Shipment.ShipmentNumber.Value,
						deliveryNoteIndex, packingList.Count, false);

				for (int i = 0; i < packingList.Count; i++)
				{ 
					PackingListEmpties rowPackingList = packingList[i];
					NVENumber nve = amazonNVEs[i];

					// With AutoSplitWeight, the shipment mass is split evenly and rounded to three
					// decimals: a mass of 10 kg over 3 rows gives 3.333 each, and a null mass
					// gives 0. Otherwise only a row with no weight gets a calculated one.
					if (shipType.AutoSplitWeight)
						rowPackingList.Weight = Math.Round((createShipment.Shipment.MassKg ?? 0) / packingList.Count, 3);
					else if (!rowPackingList.Weight.HasValue)
						rowPackingList.Weight = PackingListEmpties.CalculateWeight(dbConn, rowPackingList.Index.Value);

					nve.Weight = rowPackingList.Weight;

					// After the NVE is saved, its code and its Inx are written back onto the
					// packing row.
					NVENumber.AddOrUpdateNVENumber(dbConn, nve);
					rowPackingList.NVE = nve.NVE;
					rowPackingList.BEX_NVE_Index = Converter.ParseLong(nve.Inx);
					PackingListEmpties.Update(dbConn, rowPackingList);
				}

				#endregion

				#region Lieferschein verbuchen und Versand abschließen

				FinishShipmentResult finishShipment =
					LC.LCFunctions.Shipment.Shipment.FinishShipment(dbConn, svs, createShipment.Shipment.ShipmentNumber.Value,
						new List<long>() { req.DeliveryNoteNumber.Value }, null, null, PlugIn.AmazonNVECode);
				response.ShippingLabelsPrinted = finishShipment.ShippingLabelsPrinted;

				// Each label PDF is sent to the printer named by the finish result. When that name
				// is set, the printer's default paper size is used.
				if (!finishShipment.ShippingLabelsPrinted)
				{
					if (finishShipment.LabelsContents.HasValues())
					{
						foreach (WELROFEN.Globals.Data.FileContent content in finishShipment.LabelsContents)
						{
							try
							{
								PaperSize paperSize = null;

								if (!string.IsNullOrWhiteSpace(finishShipment.ShippingLabelsPrinterName))
								{
									PrinterSettings printerSettings = new PrinterSettings();
									printerSettings.PrinterName = finishShipment.ShippingLabelsPrinterName;

									if (printerSettings.DefaultPageSettings != null)
										paperSize = printerSettings.DefaultPageSettings.PaperSize;
								}

								PdfPrinter.PrintPdfToPrinter(content.Content, 1, finishShipment.ShippingLabelsPrinterName, false, paperSize);
								// A single successful print marks the labels as printed, even if
								// other labels fail. Each failure becomes an error message, and
								// the loop goes on to the next label.
								response.ShippingLabelsPrinted = true;
							}
							catch (Exception ex)
							{
								response.AddMessage(ex.Message, global::TC.Mobile.ConnectionModels.Models.MessageLevel.Error);
							}
						}
					}
					else if (finishShipment.Messages.HasValues())
					{
						// With no label contents, the finish messages are copied over, and their
						// MessageType is cast straight to MessageLevel.
						foreach (LC.Globals.Message m in finishShipment.Messages)
							response.AddMessage(m.Code, m.ToString(), (global::TC.Mobile.ConnectionModels.Models.MessageLevel)m.MessageType);
					}
				}

				#endregion
			}

			dbConn.Commit();
		}
		#endregion
	}
}
