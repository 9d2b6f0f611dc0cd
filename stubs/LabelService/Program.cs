// Stand-in for a carrier's label service (see LabelServiceStandIn.cs): not part of the product.
// Listens at http://<Host>:<Port>/ from App.config and accepts the account User/Password until stopped.
using System;
using System.Configuration;
using StandIns;

namespace LabelService
{
	/// <summary>Runs the label service stand-in until stopped.</summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			string prefix = StandInRunner.Address("8743");
			using (new LabelServiceStandIn(prefix, ConfigurationManager.AppSettings["User"], ConfigurationManager.AppSettings["Password"]))
			{
				Console.WriteLine("{0} (carrier label service stand-in)", prefix);
				StandInRunner.WaitUntilStopped();
			}
		}
	}
}
