using System.Linq;
using System.Net;
using Xunit;

namespace CyleDor.Tests.Host
{
	public class HostTests
	{
		/// <summary>
		/// The start opens every service class of CyleDor, and each answers ?wsdl at its .svc address.
		/// </summary>
		[Fact]
		public void EveryOpenedServiceAnswersWsdl()
		{
			var hosts = CyleDor.Host.Program.Open("http://127.0.0.1:8799/");
			try
			{
				using (var web = new WebClient())
				{
					foreach (var address in hosts.Select(h => h.BaseAddresses[0]))
					{
						Assert.Contains("definitions", web.DownloadString(address + "?wsdl"));
					}
				}
			}
			finally
			{
				hosts.ForEach(h => h.Abort());
			}
		}
	}
}
