using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Shipment;
using TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders;
using Xunit;
using static CyleDor.Tests.HostFixture;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.Mobile
{
	/// <summary>
	/// Assembly orders, consignment and shipment of the mobile services in the host (port 8845),
	/// called with JSON posts against the database stand-in; rows of items M12P-…, stock 845, order
	/// 884501, delivery note 884701.
	/// </summary>
	public class MobileProductionTests : IClassFixture<MobileProductionTests.Host>
	{
		private readonly Host _Fixture;

		public MobileProductionTests(Host fixture)
		{
			_Fixture = fixture;
		}

		/// <summary>The host, opened once for the tests of this class.</summary>
		public sealed class Host : HostFixture
		{
			public Host() : base("http://127.0.0.1:8845/")
			{
			}
		}

		private static decimal Stock(string item, int location)
		{
			return Convert.ToDecimal(Scalar("select nvl(sum(bestand), 0) from lagerbestand where lager = 845 and lagerort = " + location + " and artnr = '" + item + "'"));
		}

		/// <summary>Runs the calls with a connection to the stand-in and 10 of M12P-C in stock 845 (location 1 and 0), cleaning up around them.</summary>
		private void WithRows(Action<string> calls)
		{
			string[] cleanUp =
			{
				"delete from lagerbestand where lager = 845",
				"delete from fertigungsauftraege where fainx = 884501",
				"delete from fapositionen where fainx = 884501",
				"delete from maschinenzeiten where fainx = 884501",
				"delete from ausschuss where lager = 845",
				"delete from angebote where nummer = 884601",
				"delete from angebotspositionen where nummer = 884601",
				"delete from kommissionen where kommnr = 884601",
				"delete from kommpositionen where kommnr = 884601",
				"delete from lspositionen where auftragsnummer = 884601",
				"delete from lieferscheine where kundennummer = 884601",
				"delete from versand_pakete where versandnummer in (select versandnummer from lieferscheine where lsnummer = 884701)",
				"delete from versand where versandnummer in (select versandnummer from lieferscheine where lsnummer = 884701)",
				"delete from nve where lsinx = 884701",
				"delete from packliste_leergut where beleg_inx = 884701",
				"delete from lieferscheine where lsnummer = 884701",
				"delete from versandarten where versandart = 'M12PDPD'",
				"delete from versanddienstleister where oenr = 845"
			};
			Execute(cleanUp);
			try
			{
				Execute("insert into lagerbestand (lager, lagerort, artnr, bestand, reserviert) values (845, 1, 'M12P-C', 10, 0)",
					"insert into lagerbestand (lager, lagerort, artnr, bestand, reserviert) values (845, 0, 'M12P-C', 10, 0)");
				calls(Connection());
			}
			finally
			{
				Execute(cleanUp);
			}
		}

		/// <summary>
		/// Completing the order of 2 M12P-X (one work step using 4 M12P-C) books 2 M12P-X in and 4
		/// M12P-C out and finishes the order; rejecting more M12P-C than stand in stock is refused
		/// with nothing booked.
		/// </summary>
		[Fact]
		public void CompleteOrderPostsStockAndRejectBeyondStockIsRefused()
		{
			WithRows(connection =>
			{
				Execute("insert into fertigungsauftraege (fainx, fanummer, artikelnummer, menge, produziert, erledigt, lager, lagerort) values (884501, 'M12P-FA1', 'M12P-X', 2, 0, 0, 845, 1)",
					"insert into fapositionen (faposinx, fainx, pos, kb, artikelnummer, dispo_status) values (884511, 884501, 1, 3, null, 0)",
					"insert into fapositionen (faposinx, fainx, pos, kb, ag_inx, artikelnummer, menge, gebucht, lager, lagerort, dispo_status) values (884512, 884501, 2, 1, 884511, 'M12P-X', 2, 0, 845, 1, 0)",
					"insert into fapositionen (faposinx, fainx, pos, kb, ag_inx, artikelnummer, menge, gebucht, lager, lagerort, dispo_status) values (884513, 884501, 3, 2, 884511, 'M12P-C', 4, 0, 845, 1, 0)");

				GetCurrentWorkStepPositionResponse step = _Fixture.Post<CyleDor.TC.Mobile.Production.AssemblyOrders, GetCurrentWorkStepPositionResponse>("GetCurrentWorkStepPosition", new GetCurrentWorkStepPositionRequest { Connection = connection, AssemblyOrderInx = 884501 });
				Assert.Equal(884511, step.WorkStepPosition.Inx);

				CompleteOrderResponse complete = _Fixture.Post<CyleDor.TC.Mobile.Production.AssemblyOrders, CompleteOrderResponse>("CompleteOrder", new CompleteOrderRequest { Connection = connection, AssemblyOrderPositionInx = 884511 });
				AssertSuccess(complete);
				Assert.True(complete.OrderCompleted);
				Assert.Equal(2, Stock("M12P-X", 1));
				Assert.Equal(6, Stock("M12P-C", 1));
				Assert.Equal(1, Convert.ToInt32(Scalar("select erledigt from fertigungsauftraege where fainx = 884501")));

				RejectItemsResponse reject = _Fixture.Post<CyleDor.TC.Mobile.Production.AssemblyOrders, RejectItemsResponse>("RejectItems", new RejectItemsRequest
				{
					Connection = connection,
					DeliveryNoteCostCenter = 7,
					RejectItems = new List<RejectItem> { new RejectItem { ItemNumber = "M12P-C", ProducedQuantity = 7, StockNumber = 845, StockLocationNumber = 1 } }
				});
				Assert.Equal(ResponseStatus.ProcessingError, reject.Status);
				Assert.Contains("M12P-C", reject.Messages.First().Text);
				Assert.Equal(6, Stock("M12P-C", 1));
			});
		}

		/// <summary>
		/// Of an order's consignment (3 of M12P-C), picking 5 is refused; picking 3 and making the
		/// notes writes a delivery note of 3, delivers them on the order and books them out of stock.
		/// The note draws its index and number from the counters LSINX and LSNUMMER that the orders'
		/// delivery notes draw from, not after the highest note (884699).
		/// </summary>
		[Fact]
		public void PickedConsignmentBecomesDeliveryNote()
		{
			WithRows(connection =>
			{
				Execute("insert into lieferscheine (inx, lsnummer, kundennummer) values (884699, 884699, 884601)",
					"insert into angebote (nummer, angebotsnummer, kundennummer, auftrag) values (884601, 884601, 884601, 1)",
					"insert into angebotspositionen (aposinx, nummer, artikelnummer, bezeichnung, vk_stueck, kommissioniert) values (884601, 884601, 'M12P-C', 'Schraube', 3, 3)",
					"insert into kommissionen (kommnr, auftragsnummer, datum, vollstaendig) values (884601, 884601, sysdate, 1)",
					"insert into kommpositionen (kommnr, aposinx, artikelnummer, menge, lager) values (884601, 884601, 'M12P-C', 3, 845)");

				AddDeliveryProposalPickedItemResponse tooMany = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.Consignment, AddDeliveryProposalPickedItemResponse>("AddDeliveryProposalPickedItem", new AddDeliveryProposalPickedItemRequest { Connection = connection, DeliveryProposalNumber = 884601, ItemNumber = "M12P-C", Quantity = 5 });
				Assert.Equal(ResponseStatus.ProcessingError, tooMany.Status);
				Assert.Contains("offene Menge", tooMany.Messages.First().Text);
				AddDeliveryProposalPickedItemResponse picked = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.Consignment, AddDeliveryProposalPickedItemResponse>("AddDeliveryProposalPickedItem", new AddDeliveryProposalPickedItemRequest { Connection = connection, DeliveryProposalNumber = 884601, ItemNumber = "M12P-C", Quantity = 3 });
				AssertSuccess(picked);

				CreateNotesFromDeliveryProposalResponse notes = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.Consignment, CreateNotesFromDeliveryProposalResponse>("CreateNotesFromDeliveryProposal", new CreateNotesFromDeliveryProposalRequest { Connection = connection, DeliveryProposalNumber = 884601 });
				AssertSuccess(notes);
				Assert.Equal(3, Convert.ToDecimal(Scalar("select sum(p.menge) from lspositionen p, lieferscheine l where l.inx = p.lsindex and l.lsnummer = " + notes.NoteNumber)));
				Assert.Equal(Scalar("select lsinx || ':' || lsnummer from indizes"), Scalar("select inx || ':' || lsnummer from lieferscheine where lsnummer = " + notes.NoteNumber));
				Assert.Equal(3, Convert.ToDecimal(Scalar("select geliefert from angebotspositionen where aposinx = 884601")));
				Assert.Equal(7, Stock("M12P-C", 0));
			});
		}

		/// <summary>
		/// A delivery note with two pallets whose shipping type goes with a carrier gets one label
		/// per pallet from the carrier's label service (port 8922), printed through lp on the
		/// labels printer (none named: the default one): each shows the delivery address and its
		/// pallet's NVE.
		/// </summary>
		[Fact]
		public void ShipmentLabelsArePrintedPerPallet()
		{
			WithRows(connection =>
			{
				string printers = Path.Combine(Path.GetTempPath(), "M12P-" + Guid.NewGuid().ToString("N"));
				Environment.SetEnvironmentVariable("CYLEDOR_PRINTER_FOLDER", printers);
				Execute("insert into versandarten (versandart, dienstleister) values ('M12PDPD', 1)",
					"insert into versanddienstleister (dienstleister, oenr, url, benutzer, passwort) values (1, 845, 'http://127.0.0.1:8922/labels', 'm12p', 'geheim')",
					"insert into lieferscheine (inx, lsnummer, versandart, name1, strasse, plz, ort, land, mdtnr) values (884701, 884701, 'M12PDPD', 'M12P Bäckerei', 'Mühlgasse 7', '8010', 'Graz', 'AT', 845)",
					"insert into packliste_leergut (inx, beleg_inx, belegart, gewicht) values (884701, 884701, 1, 12.5)",
					"insert into packliste_leergut (inx, beleg_inx, belegart, gewicht) values (884702, 884701, 1, 7.5)");
				using (new LabelService.LabelServiceStandIn("http://127.0.0.1:8922/", "m12p", "geheim"))
				{
					CreateNewShipmentResponse shipped = _Fixture.Post<CyleDor.TC.Mobile.OrderProcessing.Shipment, CreateNewShipmentResponse>("CreateNewShipment", new CreateNewShipmentRequest { Connection = connection, DeliveryNoteNumber = 884701 });
					AssertSuccess(shipped);
					Assert.True(shipped.ShippingLabelsPrinted);
				}
				string[] labels = Directory.GetFiles(Path.Combine(printers, "Default")).OrderBy(f => f).Select(f => PdfText(File.ReadAllBytes(f))).ToArray();
				Directory.Delete(printers, true);
				Assert.Equal(2, labels.Length);
				Assert.Contains("M12P Bäckerei\nMühlgasse 7\n8010 Graz\nAT\nRef. " + Scalar("select min(nve) from nve where lsinx = 884701"), labels[0]);
				Assert.Contains("M12P Bäckerei\nMühlgasse 7\n8010 Graz\nAT\nRef. " + Scalar("select max(nve) from nve where lsinx = 884701"), labels[1]);
			});
		}
	}
}
