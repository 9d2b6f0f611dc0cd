/*
 * Serves the mobile client's operations on incoming delivery notes. Each public method passes
 * either a lambda or a library method to the inherited ExecuteMethod or ExecuteFunction, which
 * supply the database connection, the typed request and the response. Finishing a note first
 * stores every submitted position. When the CRM module is installed, it then compares each note
 * line's ordered and delivered quantities and records the mismatches as a task on a CRM process
 * for the order. Both update paths convert mobile positions through
 * ConvertPurchaseDeliveryNoteItem. The class declares no fields, so its single instance holds no
 * per-call state between concurrent calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.Globals.DTO;
using WELROFEN.Globals.OrderProcessing.Crm;
using WELROFEN.LCFunctions;
using WELROFEN.LCFunctions.DTO;
using LC.LCFunctions.DTO;
using WELROFEN.LCFunctions.DTO.Enums;
using LC.LCFunctions.OrderProcessing.Crm;
using CRMFunctions = LC.LCFunctions.CRMFunctions;
using WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes;
using WELROFEN.LCFunctions.SmartCenter;
using WELROFEN.LCFunctions.SmartCenter.GoodsReceived;
using WELROFEN.LCFunctions.SmartCenter.MasterData.Items;
using WELROFEN.SmartMethods;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.DTO;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes.DTO;

namespace CyleDor.TC.Mobile.OrderProcessing
{
	/// <summary>
	/// Webservice für Eingangslieferscheine.
	/// </summary>
	[System.ServiceModel.ServiceBehavior(InstanceContextMode = System.ServiceModel.InstanceContextMode.Single,
		ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	public class PurchaseDeliveryNotes : BaseService, IPurchaseDeliveryNotes
	{
		/// <summary>
		/// Prüft, ob die angegebene Eingangslieferscheinnummer bereits existiert.
		/// </summary>
		/// <param name="request">Die Anfrage, welche die Eingangslieferscheinnummer enthält.</param>
		/// <returns>Im Response-Objekt befindet sich der Wahrheitswert.</returns>
		public GetIsPurchaseDeliveryNoteNumberValidResponse GetIsPurchaseDeliveryNoteNumberValid(
			GetIsPurchaseDeliveryNoteNumberValidRequest request)
		{
			// The lambda fills the response directly from the existence lookup, which uses the
			// note number with UseTableFiles as the number source.
			return ExecuteMethod<GetIsPurchaseDeliveryNoteNumberValidRequest, GetIsPurchaseDeliveryNoteNumberValidResponse>(request, (dbConn, req, response) =>
			{
				response.PurchaseDeliveryNoteNumberExists =
					PurchaseDeliveryNote.Exists(dbConn, req.PurchaseDeliveryNoteNumber, NumberSourceEnum.UseTableFiles);
			});
		}

		/// <summary>
		/// Prüft, ob der angegebene Eingangslieferschein von einem anderen Bearbeiter im SmartCenter geöffnet ist.
		/// </summary>
		/// <param name="request">Die Anfrage, welche die Eingangslieferscheinnummer enthält.</param>
		/// <returns>Im Response-Objekt befindet sich der Wahrheitswert.</returns>
		public GetIsPurchaseDeliveryNoteLockedResponse GetIsPurchaseDeliveryNoteLocked(
			GetIsPurchaseDeliveryNoteLockedRequest request)
		{
			return ExecuteMethod<GetIsPurchaseDeliveryNoteLockedRequest, GetIsPurchaseDeliveryNoteLockedResponse>(request, (dbConn, req, response) =>
			{
				// The lock is checked against the delivery-note document journal for the note
				// number; nothing is assigned to the response in this lambda.
				WELROFEN.LCFunctions.SmartCenter.Common.CheckDocumentLock(dbConn, request.PurchaseDeliveryNoteNumber, DocumentLockJournalDocumentJournalEnum.PurchaseDeliveryNote, true, false);
			});
		}

		/// <summary>
		/// Aktualisiert die im Request enthaltenen Eingangslieferscheinpositionen.
		/// </summary>
		/// <param name="request">Die Anfrage, welche die zu aktualisierenden Eingangslieferscheinpositionen enthält.</param>
		/// <returns>Weitere Informationen.</returns>
		public AddOrUpdatePurchaseDeliveryNoteItemResponse AddOrUpdatePurchaseDeliveryNoteItem(
			AddOrUpdatePurchaseDeliveryNoteItemRequest request)
		{
			return ExecuteMethod<AddOrUpdatePurchaseDeliveryNoteItemRequest, AddOrUpdatePurchaseDeliveryNoteItemResponse>(request, (dbConn, req, response) =>
			{
				// All positions of the request are written inside one transaction.
				dbConn.BeginTransaction();

				if (request.ItemList != null && request.ItemList.Count > 0)
				{
					foreach (var item in request.ItemList)
					{
						// System settings are read again for each item. Each mobile position is
						// converted to the business object before it is stored.
						PurchaseDeliveryNotePosition.UpdatePurchaseDeliveryNoteItem(dbConn, Core.GetSystemSettings(dbConn),
							request.PurchaseDeliveryNoteNumber, ConvertPurchaseDeliveryNoteItem(item));
					}

					// This line is reached only for a non-empty list, so all items are committed
					// together.
					dbConn.Commit();
				}
			});
		}

		/// <summary>
		/// Fügt dem Eingangslieferschein eine neue Position hinzu.
		/// </summary>
		/// <param name="request">Die Anfrage, welche die neue Eingangslieferscheinposition enthält.</param>
		/// <returns>Weitere Informationen.</returns>
		public AddNewPurchaseDeliveryNoteItemResponse AddNewPurchaseDeliveryNoteItem(
			AddNewPurchaseDeliveryNoteItemRequest request)
		{
			// The four type arguments pair the mobile request and response with the library's own
			// request and response types, and the library method performs the insert.
			return ExecuteFunction<AddNewPurchaseDeliveryNoteItemRequest, AddNewPurchaseDeliveryNoteItemResponse, WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes.PurchaseDeliveryNoteObjects.AddNewPurchaseDeliveryNoteItemRequest, WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes.PurchaseDeliveryNoteObjects.AddNewPurchaseDeliveryNoteItemResponse>(request,
				PurchaseDeliveryNotePosition.AddNewPurchaseDeliveryNoteItem);
		}

		/// <summary>
		/// Speichert die Eingangslieferscheinpositionen und beendet den Eingangslieferschein.
		/// </summary>
		/// <param name="request">Die Anfrage, welche den zu beendenden Eingangslieferschein und dessen Eingangslieferscheinpositionen enthält.</param>
		/// <returns>Weitere Informationen.</returns>
		public FinishPurchaseDeliveryNoteResponse FinishPurchaseDeliveryNote(FinishPurchaseDeliveryNoteRequest request)
		{
			return ExecuteMethod<FinishPurchaseDeliveryNoteRequest, FinishPurchaseDeliveryNoteResponse>(request, (dbConn, req, response) =>
			{
				string sql = null;
				// A single transaction spans the position updates and any CRM process and task
				// created below, and it is committed once at the end.
				dbConn.BeginTransaction();

				// The settings are read once here and reused for every position update and for the
				// CRM module check.
				LC.Globals.DTO.SystemSettings systemSettings = Core.GetSystemSettings(dbConn);

				if (request.ItemList != null && request.ItemList.Count > 0)
				{
					foreach (var item in request.ItemList)
					{
						// Here the note number is parsed to a long before the position is stored.
						PurchaseDeliveryNotePosition.UpdatePurchaseDeliveryNoteItem(dbConn, systemSettings,
							request.PurchaseDeliveryNoteNumber.ParseLong(), ConvertPurchaseDeliveryNoteItem(item));
					}
				}

				// The shortfall follow-up runs only when the CRM module is installed.
				if (systemSettings.InstalledProgramModules.Crm)
				{
					List<ItemDataWithQuantity> itemList = new List<ItemDataWithQuantity>();

					// The query joins the note's lines to their header by index. For each line,
					// subselects on beposinx pull the ordered quantity, the delivered quantity and
					// the order index from the linked order position.
					sql = "select p.artikelnummer,p.bezeichnung,p.stueck,p.weposinx,p.beposinx,p.tfg,w.lieferantennummer,w.nummer,(select bp.stueck from bestellpositionen bp where bp.inx=p.beposinx) as bestellmenge,(select bp.geliefert from bestellpositionen bp where bp.inx=p.beposinx) as geliefert,(select bp.bestellinx from bestellpositionen bp where bp.inx=p.beposinx) as bestellinx from ls_wepositionen p, ls_wareneingang w where w.inx = p.weindex and w.nummer=:nummer";

					dbConn.AddParameter("nummer", GarletixDBType.Number, request.PurchaseDeliveryNoteNumber);

					DataTable dt = dbConn.FillTable(sql);

					bool isCompletelyDelivered = true;
					// NaN marks "not yet set", so the supplier, note number and order index are
					// taken from the first row only. If the rows came from two orders, every
					// shortfall would be attributed to the first row's order.
					double supplierNumber = double.NaN;
					double purchaseDeliveryNoteNumber = double.NaN;
					double purchaseOrderInx = double.NaN;

					foreach (DataRow dr in dt.Rows)
					{
						if (double.IsNaN(supplierNumber))
						{
							supplierNumber = dr["LIEFERANTENNUMMER"].ParseDouble();
						}

						if (double.IsNaN(purchaseDeliveryNoteNumber))
						{
							purchaseDeliveryNoteNumber = dr["NUMMER"].ParseDouble();
						}

						if (double.IsNaN(purchaseOrderInx))
						{
							purchaseOrderInx = dr["BESTELLINX"].ParseDouble();
						}

						var deliveryNoteQuantity = dr["STUECK"].ParseDoubleNvl();
						var purchaseOrderQuantity = dr["BESTELLMENGE"].ParseDoubleNvl();
						var deliveredQuantity = dr["GELIEFERT"].ParseDoubleNvl();
						bool isTimeLog = dr["TFG"].ParseBool();

						// Any inequality counts, in either direction. For example, ordered 10 and
						// delivered 7 adds an entry with Quantity 10 and DeliveredQuantity 7, and
						// ordered 10 and delivered 12 is added as well. The note line's own STUECK
						// is not part of the comparison.
						if (purchaseOrderQuantity != deliveredQuantity)
						{
							isCompletelyDelivered = false;

							ItemDataWithQuantity newItem = new ItemDataWithQuantity()
							{
								ItemNumber = dr["ARTIKELNUMMER"].ToString(),
								Description1 = dr["BEZEICHNUNG"].ToString(),
								Quantity = purchaseOrderQuantity,
								DeliveredQuantity = deliveredQuantity
							};

							itemList.Add(newItem);
						}
					}

					// The CRM process and task are created only when at least one line differs.
					if (itemList.Count > 0)
					{
						sql = "select bestellnummer,sachb_name,sachb_nummer from bestellungen where inx=:inx";

						// A new command is created before each further query, so that its
						// parameters are bound separately from the previous query.
						dbConn.CreateCommand();
						dbConn.AddParameter("inx", GarletixDBType.Number, purchaseOrderInx);
						dt = dbConn.FillTable(sql);

						// The order number, the responsible employee's index and the employee's
						// name come from the first row of the order found by the index.
						double purchaseNumber = dt.Rows[0]["BESTELLNUMMER"].ParseDouble();
						double responsibleEmployeeInx = dt.Rows[0]["SACHB_NUMMER"].ParseDouble();
						string responsibleEmployeeFullName = dt.Rows[0]["SACHB_NAME"].ToString();
						string responsibleRole = "";

						// The role lookup runs only when an employee index was parsed. It keeps a
						// role whose name contains EINKAUF, and a null or blank result leaves the
						// role empty.
						if (!double.IsNaN(responsibleEmployeeInx))
						{
							sql = "select r.rolle from personalstamm p,user_rolle r where p.kz=r.username and p.inx=:inx and r.rolle like :einkauf";

							dbConn.CreateCommand();
							dbConn.AddParameter("inx", GarletixDBType.Number, responsibleEmployeeInx);
							dbConn.AddParameter("einkauf", GarletixDBType.Varchar, "%EINKAUF%");

							var r = dbConn.ExecuteScalar(sql);

							if (r != null && !string.IsNullOrWhiteSpace(r.ToString()))
							{
								responsibleRole = r.ToString();
							}
						}

						EmployeeInfo employees = LC.LCFunctions.MasterDataFunctions.Employees.Select(dbConn, true);

						// The subject embeds the order number, so order 4711 gives "BESTELLUNG
						// UNVOLLSTÄNDIG (4711)". That subject is also the key for finding an
						// existing process.
						string purchaseProcessSubject = "BESTELLUNG UNVOLLSTÄNDIG (" + purchaseNumber.ToString() + ")";

						// Binding erledigt to 0 in nvl(erledigt,0)=0 matches processes whose done
						// flag is null or 0. As a result, repeated finishes for the same order
						// reuse one open process instead of creating another.
						sql =
							"select vorgang from vorgang where nvl(erledigt,:erledigt)=:erledigt and betrifft=:betrifft";

						dbConn.CreateCommand();
						dbConn.AddParameter("erledigt", GarletixDBType.Bool, 0);
						dbConn.AddParameter("betrifft", GarletixDBType.Varchar, purchaseProcessSubject);

						// A NaN result is treated as "no open process with this subject".
						var processInx = dbConn.ExecuteScalar(sql).ParseDouble();

						ProcessInfo processInfo = null;

						if (double.IsNaN(processInx))
						{
							AddProcessInfo addProcessInfo = new AddProcessInfo()
							{
								CrmAssignment = "",
								AutoAddTasks = false,
								Subject = purchaseProcessSubject
							};

							// The new process is assigned to the supplier from the first note
							// line, with an empty CRM assignment and no automatic tasks.
							processInfo = CRMFunctions.AddProcess(dbConn, ProcessAssignEnum.Supplier, supplierNumber,
								addProcessInfo, null, systemSettings);
						}
						else
						{
							processInfo = CRMFunctions.SelectProcess(dbConn, processInx, false);
						}

						// A task is added only when a process was created or selected.
						if (processInfo != null)
						{
							string taskText =
								"Eingangslieferschein: " + purchaseDeliveryNoteNumber.ToString() + Environment.NewLine +
								Environment.NewLine + "Artikelliste:" + Environment.NewLine;

							// Each entry becomes one line, for example "A100 | Screw | MENGE=10 |
							// GELIEFERT=7".
							foreach (ItemDataWithQuantity item in itemList)
							{
								taskText += item.ItemNumber + " | " + item.Description1 + " | MENGE=" +
								            item.Quantity.ToString() + " | GELIEFERT=" +
								            item.DeliveredQuantity.ToString() + Environment.NewLine;
							}

							TaskInfo newTaskInfo = new TaskInfo()
							{
								Text = taskText,
								SachbearbeiterInx = responsibleEmployeeInx,
								SachbearbeiterName = responsibleEmployeeFullName,
								Rolle = responsibleRole
							};

							// The task goes to the order's responsible employee and role, and the
							// employee list loaded above is passed along with it.
							CRMFunctions.AddTask(dbConn, processInfo, newTaskInfo, "", employees, systemSettings);
						}
					}
				}

				// The commit covers the position updates whether or not any CRM work took place.
				dbConn.Commit();
			});
		}

		/// <summary>
		/// Konvertiert das DTO-Objekt eine Eingangslieferscheinposition zu einem Business-Objekt.
		/// </summary>
		/// <param name="source">Das umzuwandelnde DTO-Objekt.</param>
		/// <returns>Das in ein Business-Objekt umgewandelte DTO-Objekt.</returns>
		private WELROFEN.LCFunctions.SmartCenter.GoodsReceived.PurchaseDeliveryNoteItem ConvertPurchaseDeliveryNoteItem(
			global::TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes.DTO.PurchaseDeliveryNoteItem
				source)
		{
			// Fields are copied one by one from the mobile DTO onto a new business object.
			var result = new WELROFEN.LCFunctions.SmartCenter.GoodsReceived.PurchaseDeliveryNoteItem();

			result.Beposinx = source.Beposinx;
			result.ItemNumber = source.ItemNumber;
			result.Quantity = source.Quantity;
			result.QuantityUnit = source.QuantityUnit;
			result.SpecialPurchasePrice = source.SpecialPurchasePrice;
			result.StockLocationName = source.StockLocationName;
			result.StockNumber = source.StockNumber;
			result.Weposinx = source.Weposinx;

			// A serial/lot list is built only when the source has one. Otherwise the result's list
			// is left as the constructor sets it.
			if (source.SerialLotQuantities != null)
			{
				result.SerialLotQuantities = new List<WELROFEN.LCFunctions.SmartCenter.MasterData.Items.SerialLotQuantity>();

				foreach (global::TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.SerialLotQuantity item in source
					.SerialLotQuantities)
				{
					WELROFEN.LCFunctions.SmartCenter.MasterData.Items.SerialLotQuantity slQ =
						new WELROFEN.LCFunctions.SmartCenter.MasterData.Items.SerialLotQuantity();

					slQ.ExpirationDate = item.ExpirationDate;
					slQ.ManufacturingDate = item.ManufacturingDate;
					// The mobile quantity is converted to decimal with ParseDecimalNvl.
					slQ.Quantity = item.Quantity.ParseDecimalNvl();
					slQ.SerialLotNumber = item.SerialLotNumber;

					result.SerialLotQuantities.Add(slQ);
				}
			}

			return result;
		}
	}
}
