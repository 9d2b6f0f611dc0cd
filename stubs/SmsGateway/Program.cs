// Stand-in for the SMS gateway (see SmsGatewayStandIn.cs): not part of the product. Listens at
// http://<Host>:<Port>/ from App.config and appends what it is sent to LogFile until stopped.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace SmsGateway
{
	/// <summary>Runs the SMS gateway stand-in until stopped.</summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			string prefix = "http://" + (ConfigurationManager.AppSettings["Host"] ?? "127.0.0.1") + ":" + (ConfigurationManager.AppSettings["Port"] ?? "8742") + "/";
			string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["LogFile"] ?? "sms.log");
			using (new SmsGatewayStandIn(prefix, logFile))
			{
				Console.WriteLine("{0} (SMS gateway stand-in, log {1})", prefix, logFile);
				var stop = new ManualResetEvent(false);
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
				AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
				stop.WaitOne();
			}
		}
	}
}
