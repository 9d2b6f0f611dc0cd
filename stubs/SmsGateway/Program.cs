// Stand-in for the SMS gateway (see SmsGatewayStandIn.cs): not part of the product. Listens at
// http://<Host>:<Port>/ from App.config and appends what it is sent to LogFile until stopped.
using System;
using System.Configuration;
using System.IO;
using StandIns;

namespace SmsGateway
{
	/// <summary>Runs the SMS gateway stand-in until stopped.</summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			string prefix = StandInRunner.Address("8742");
			string logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["LogFile"] ?? "sms.log");
			using (new SmsGatewayStandIn(prefix, logFile))
			{
				Console.WriteLine("{0} (SMS gateway stand-in, log {1})", prefix, logFile);
				StandInRunner.WaitUntilStopped();
			}
		}
	}
}
