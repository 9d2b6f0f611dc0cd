using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;

namespace CyleDor.Host
{
	/// <summary>
	/// A WebServiceHost whose contracts are described from the contract interfaces alone. Mono's
	/// WCF, when it describes a contract together with the service class, adds each operation's
	/// WebInvoke/WebGet attribute twice as soon as the contract interface inherits another
	/// interface (the mobile contracts inherit IBaseService), or overflows the stack when the
	/// inherited interface is no contract itself; describing the contract interface alone (as a
	/// client does) has no such fault.
	/// </summary>
	public class InheritedContractWebServiceHost : WebServiceHost
	{
		/// <summary>The service class of the host being built (CreateDescription runs inside the base constructor).</summary>
		[ThreadStatic]
		private static Type _ServiceType;

		public InheritedContractWebServiceHost(Type serviceType, params Uri[] baseAddresses)
			: base(Remember(serviceType), baseAddresses)
		{
		}

		private static Type Remember(Type serviceType)
		{
			_ServiceType = serviceType ?? throw new ArgumentNullException(nameof(serviceType));
			return serviceType;
		}

		/// <summary>
		/// The service's description from its class, and one contract description per interface of
		/// the class marked [ServiceContract].
		/// </summary>
		protected override ServiceDescription CreateDescription(out IDictionary<string, ContractDescription> implementedContracts)
		{
			ServiceDescription description = ServiceDescription.GetService(_ServiceType);
			implementedContracts = new Dictionary<string, ContractDescription>();
			foreach (Type contract in _ServiceType.GetInterfaces().Where(i => i.GetCustomAttribute<ServiceContractAttribute>() != null))
			{
				ContractDescription contractDescription = ContractDescription.GetContract(contract);
				implementedContracts[contractDescription.ConfigurationName] = contractDescription;
			}
			return description;
		}
	}
}
