using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Global.Main;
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
    }
}
