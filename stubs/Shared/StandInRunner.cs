// Shared by the stand-in programs in stubs/ (linked into each project): not part of the product.
// The address a stand-in listens at, from the Host and Port settings of its App.config, and the
// wait until the program is stopped.
using System;
using System.Configuration;
using System.Threading;

namespace StandIns
{
	/// <summary>What every stand-in program does around its own work.</summary>
	public static class StandInRunner
	{
		/// <summary>http://Host:Port/ from the App.config (127.0.0.1 and defaultPort where not set).</summary>
		public static string Address(string defaultPort)
		{
			return "http://" + (ConfigurationManager.AppSettings["Host"] ?? "127.0.0.1") + ":" + (ConfigurationManager.AppSettings["Port"] ?? defaultPort) + "/";
		}

		/// <summary>Waits until the program is stopped (Ctrl+C or the end of the process).</summary>
		public static void WaitUntilStopped()
		{
			var stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
			AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
			stop.WaitOne();
		}
	}
}
