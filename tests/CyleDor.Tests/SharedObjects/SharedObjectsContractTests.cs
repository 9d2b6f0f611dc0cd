using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Global.Main;
using WELROFEN.SharedObjects.Global.SearchIntern;
using WELROFEN.SharedObjects.Global.SearchIntern.SearchTypes;
using WELROFEN.SharedObjects.TC.Export;
using WELROFEN.SharedObjects.TC.StockManagement.StockTransfer;
using Xunit;

namespace CyleDor.Tests.SharedObjects
{
    /// <summary>
    /// The service contracts of WELROFEN.SharedObjects as WCF reads them.
    /// </summary>
    public class SharedObjectsContractTests
    {
        /// <summary>
        /// Every [ServiceContract] interface of the assembly builds a contract description (an
        /// invalid contract, for example an operation WCF cannot describe, throws there).
        /// </summary>
        [Fact]
        public void EveryServiceContractLoads()
        {
            var contracts = typeof(IMain).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false))
                .ToList();
            Assert.True(contracts.Count > 100, "contracts found: " + contracts.Count);

            var failures = new List<string>();
            foreach (Type contract in contracts)
            {
                try
                {
                    ContractDescription description = ContractDescription.GetContract(contract);
                    Assert.NotEmpty(description.Operations);
                }
                catch (Exception ex)
                {
                    failures.Add(contract.FullName + ": " + ex.Message);
                }
            }
            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));

            // The operations of IBaseService come with every contract derived from it.
            var main = ContractDescription.GetContract(typeof(IMain));
            Assert.Contains(main.Operations, o => o.Name == "GetPollingData");
            Assert.Equal("Global/Main.svc", ((ServiceUrlAttribute)typeof(IMain).GetCustomAttributes(typeof(ServiceUrlAttribute), false).Single()).Url);
        }

        /// <summary>
        /// The values a client sets on a request, and the service on a response, come through the
        /// data contract serializer that WCF sends them with.
        /// </summary>
        [Fact]
        public void RequestAndResponseValuesCrossTheWire()
        {
            var transfer = RoundTrip(new AddQuickTransferPositionsRequest
            {
                Positions = new List<QuickTransferPosition> { new QuickTransferPosition { ItemNumber = "4711", Quantity = 3 } },
                CheckItemStockLevel = true,
            });
            Assert.Equal("4711", Assert.Single(transfer.Positions).ItemNumber);
            Assert.True(transfer.CheckItemStockLevel);
            Assert.Equal(815L, RoundTrip(new AddQuickTransferPositionsResponse { StockTransferNoteNumber = 815 }).StockTransferNoteNumber);

            var invoice = RoundTrip(new SendInvoiceRequest { InvoiceNumber = 20001, PdfBytes = new byte[] { 37, 80, 68, 70 } });
            Assert.Equal(20001d, invoice.InvoiceNumber);
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, invoice.PdfBytes);
        }

        /// <summary>
        /// A search response's hits, typed as the abstract result, come back as the kind of hit
        /// they were, an item text among them.
        /// </summary>
        [Fact]
        public void SearchHitsCrossTheWireAsTheirKind()
        {
            var response = RoundTrip(new SearchResponse { Results = new List<SearchTypeResult> { new ItemText { ItemNumber = "4711" }, new Item { Number = "4712" } } });
            Assert.Equal("4711", Assert.IsType<ItemText>(response.Results.First()).ItemNumber);
            Assert.Equal("4712", Assert.IsType<Item>(response.Results.Last()).Number);
        }

        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
