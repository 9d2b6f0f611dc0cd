// Stand-ins for the outside SOAP servers that CyleDor calls through its client proxies: the
// Orders server (CreateDeliveryNote), the DeliveryNote server (CreateInvoice), the PrintService
// (CreatePdfInvoice, CreatePdfDeliveryNote) and the mobile services' print server (PrintServer.svc).
// Not part of the product: small working servers that compute their answers from what they
// receive and from the database stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using StandIns;

namespace OutsideServers
{
	/// <summary>
	/// Opens one ServiceHost (basicHttpBinding) per stand-in at Host:Port from App.config and stays up
	/// until stopped.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			List<ServiceHost> hosts = Open(StandInRunner.Address("8741"));
			StandInRunner.WaitUntilStopped();
			foreach (ServiceHost host in hosts)
				host.Abort();
		}

		/// <summary>
		/// Opens every stand-in below the base address, at its class name without "StandIn" plus
		/// ".svc" (OrdersStandIn at Orders.svc).
		/// </summary>
		public static List<ServiceHost> Open(string baseAddress)
		{
			_ = baseAddress ?? throw new ArgumentNullException(nameof(baseAddress));
			var hosts = new List<ServiceHost>();
			foreach (Type service in typeof(Program).Assembly.GetTypes().Where(t => t.IsClass && t.Name.EndsWith("StandIn")))
			{
				var address = new Uri(new Uri(baseAddress), service.Name.Substring(0, service.Name.Length - "StandIn".Length) + ".svc");
				var host = new ServiceHost(service, address);
				foreach (Type contract in service.GetInterfaces().Where(i => i.GetCustomAttribute<ServiceContractAttribute>() != null))
					host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
				host.Open();
				hosts.Add(host);
				Console.WriteLine("{0} ({1})", address, service.Name);
			}
			return hosts;
		}
	}
}
