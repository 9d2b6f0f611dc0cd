using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Description;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Global.Main;
using WELROFEN.SharedObjects.TC.Print.PrintSource;
using WELROFEN.SharedObjects.TC.StockManagement.StockLevel;
using Xunit;

namespace CyleDor.Tests.SharedObjects
{
    /// <summary>
    /// The service and data contracts of WELROFEN.SharedObjects as WCF reads them.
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
        /// A request carrying lists (one of nullable values) and nullable members, with the
        /// connection of its ServiceRequest base, comes back from DataContractSerializer as sent;
        /// a null nullable stays null.
        /// </summary>
        [Fact]
        public void RequestWithListsAndNullablesRoundTrips()
        {
            var request = new CalculateMinimumStockLevelRequest
            {
                Connection = "session-1",
                StockNumber = 7,
                WithdrawalStockNumbers = new List<long> { 1, 2, 3 },
                ItemNumbers = new List<string> { "A-1", "B-2" },
                MinStockLevel = new List<decimal?> { 1.5m, null },
                ConsumptionInMonths = null,
                BumperTime = 14
            };

            var serializer = new DataContractSerializer(typeof(CalculateMinimumStockLevelRequest));
            CalculateMinimumStockLevelRequest copy;
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, request);
                stream.Position = 0;
                copy = (CalculateMinimumStockLevelRequest)serializer.ReadObject(stream);
            }

            Assert.Equal("session-1", copy.Connection);
            Assert.Equal(7L, copy.StockNumber);
            Assert.Equal(new long[] { 1, 2, 3 }, copy.WithdrawalStockNumbers);
            Assert.Equal(new[] { "A-1", "B-2" }, copy.ItemNumbers);
            Assert.Equal(new decimal?[] { 1.5m, null }, copy.MinStockLevel);
            Assert.Null(copy.ConsumptionInMonths);
            Assert.Equal(14, copy.BumperTime);
        }

        /// <summary>
        /// A print source response carries its DataSet compressed: set, sent through
        /// DataContractSerializer and read back, it gives the same table, types and rows; an unset
        /// print source reads as null.
        /// </summary>
        [Fact]
        public void PrintSourceDataSetTravelsCompressed()
        {
            var table = new DataTable("positionen");
            table.Columns.Add("artikelnummer", typeof(string));
            table.Columns.Add("menge", typeof(decimal));
            table.Rows.Add("A-1", 2.5m);
            table.Rows.Add("B-2", 7m);
            var ds = new DataSet("print");
            ds.Tables.Add(table);

            var response = new CargoListResponse();
            Assert.Null(response.GetPrintSource());
            response.SetPrintSource(ds);

            var serializer = new DataContractSerializer(typeof(CargoListResponse));
            CargoListResponse copy;
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, response);
                stream.Position = 0;
                copy = (CargoListResponse)serializer.ReadObject(stream);
            }

            DataTable read = copy.GetPrintSource().Tables["positionen"];
            Assert.Equal(typeof(decimal), read.Columns["menge"].DataType);
            Assert.Equal(new object[] { "A-1", 2.5m }, read.Rows[0].ItemArray);
            Assert.Equal(new object[] { "B-2", 7m }, read.Rows[1].ItemArray);
        }
    }
}
