using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Threading;

namespace CyleDor.Host
{
	/// <summary>
	/// The start of the services. Under IIS each .svc file opened one service class; here one
	/// ServiceHost is opened for every service class of CyleDor, at the address its .svc had:
	/// basicHttpBinding for SOAP contracts, WebServiceHost with JSON for contracts whose
	/// operations are marked WebInvoke or WebGet. Runs until stopped.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			var hosts = Open(ConfigurationManager.AppSettings["BaseAddress"]);
			Console.WriteLine("{0} services open; Ctrl+C stops.", hosts.Count);
			var stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
			AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
			stop.WaitOne();
			foreach (var host in hosts)
			{
				host.Abort();
			}
		}

		/// <summary>
		/// Opens every service class of the CyleDor assembly below the base address.
		/// </summary>
		public static List<ServiceHost> Open(string baseAddress)
		{
			var hosts = new List<ServiceHost>();
			foreach (var service in ServiceClasses())
			{
				var contracts = service.GetInterfaces().Where(i => i.GetCustomAttribute<ServiceContractAttribute>() != null).ToList();
				var address = new Uri(new Uri(baseAddress), SvcPath(service));
				var isWeb = contracts.Any(c => c.GetMethods().Any(m => m.GetCustomAttribute<WebInvokeAttribute>() != null || m.GetCustomAttribute<WebGetAttribute>() != null));
				var host = isWeb ? new InheritedContractWebServiceHost(service, address) : new ServiceHost(service, address);
				foreach (var contract in contracts)
				{
					if (isWeb)
					{
						var endpoint = host.AddServiceEndpoint(contract, WsdlExportableEncoding.Wrap(new WebHttpBinding { MaxReceivedMessageSize = int.MaxValue }), "");
						endpoint.EndpointBehaviors.Add(new WebHttpBehavior { DefaultOutgoingResponseFormat = WebMessageFormat.Json, DefaultBodyStyle = WebMessageBodyStyle.Bare, AutomaticFormatSelectionEnabled = true });
					}
					else
					{
						host.AddServiceEndpoint(contract, new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
					}
				}
				host.Description.Behaviors.Add(new ServiceMetadataBehavior { HttpGetEnabled = true });
				var debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
				debug.IncludeExceptionDetailInFaults = true;
				host.Open();
				hosts.Add(host);
				Console.WriteLine("{0} {1} ({2})", isWeb ? "JSON" : "SOAP", address, service.FullName);
			}
			return hosts;
		}

		/// <summary>
		/// The public classes of CyleDor that implement a service contract (client proxies aside).
		/// </summary>
		private static IEnumerable<Type> ServiceClasses()
		{
			return Assembly.Load("CyleDor").GetExportedTypes()
				.Where(t => t.IsClass && !t.IsAbstract && !typeof(ICommunicationObject).IsAssignableFrom(t) && t.GetInterfaces().Any(i => i.GetCustomAttribute<ServiceContractAttribute>() != null))
				.OrderBy(t => t.FullName);
		}

		/// <summary>
		/// The .svc path of a service class: its namespace below CyleDor as folders and its class
		/// name, unless the config names another file (the .svc's name differs from the class).
		/// </summary>
		private static string SvcPath(Type service)
		{
			return ConfigurationManager.AppSettings["svc:" + service.FullName]
				?? service.FullName.Substring("CyleDor.".Length).Replace('.', '/') + ".svc";
		}
	}

	/// <summary>
	/// The JSON endpoints' encoder without its WSDL export: Mono's WebMessageEncodingBindingElement
	/// throws when ?wsdl is exported, so the metadata of a JSON service leaves the encoder out and
	/// every call still goes through the same encoder.
	/// </summary>
	public class WsdlExportableEncoding : MessageEncodingBindingElement
	{
		private readonly WebMessageEncodingBindingElement _inner;

		private WsdlExportableEncoding(WebMessageEncodingBindingElement inner)
		{
			_inner = inner;
		}

		/// <summary>
		/// The binding with its web encoder wrapped.
		/// </summary>
		public static Binding Wrap(WebHttpBinding binding)
		{
			var elements = binding.CreateBindingElements();
			var encoder = elements.Find<WebMessageEncodingBindingElement>();
			elements.Insert(elements.IndexOf(encoder), new WsdlExportableEncoding(encoder));
			elements.Remove(encoder);
			return new CustomBinding(elements);
		}

		public override MessageVersion MessageVersion
		{
			get { return _inner.MessageVersion; }
			set { _inner.MessageVersion = value; }
		}

		public override MessageEncoderFactory CreateMessageEncoderFactory() => _inner.CreateMessageEncoderFactory();

		public override BindingElement Clone() => new WsdlExportableEncoding((WebMessageEncodingBindingElement)_inner.Clone());

		public override T GetProperty<T>(BindingContext context) => _inner.GetProperty<T>(context);

		public override IChannelListener<TChannel> BuildChannelListener<TChannel>(BindingContext context)
		{
			context.BindingParameters.Add(this);
			return context.BuildInnerChannelListener<TChannel>();
		}

		public override bool CanBuildChannelListener<TChannel>(BindingContext context) => context.CanBuildInnerChannelListener<TChannel>();
	}
}
