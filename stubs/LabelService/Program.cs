// Stand-in for a carrier's label service (see LabelServiceStandIn.cs): not part of the product.
// Listens at http://<Host>:<Port>/ from App.config and accepts the account User/Password until stopped.
using System;
using System.Configuration;
using System.Threading;

namespace LabelService
{
	/// <summary>Runs the label service stand-in until stopped.</summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			string prefix = "http://" + (ConfigurationManager.AppSettings["Host"] ?? "127.0.0.1") + ":" + (ConfigurationManager.AppSettings["Port"] ?? "8743") + "/";
			using (new LabelServiceStandIn(prefix, ConfigurationManager.AppSettings["User"], ConfigurationManager.AppSettings["Password"]))
			{
				Console.WriteLine("{0} (carrier label service stand-in)", prefix);
				var stop = new ManualResetEvent(false);
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
				AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
				stop.WaitOne();
			}
		}
	}
}
