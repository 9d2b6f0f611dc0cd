// Stand-in for the SMS gateway that DORTADOR's API (APIFunctions.SendSMS) hands its messages to:
// not part of the product. An HTTP listener that takes the form post of "to" and "text", keeps
// every message (and appends it to a log file when one is given) and answers as a gateway would:
// 200 "OK <message id>", or 400 "ERROR <reason>" when a field is missing.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using StandIns;

namespace SmsGateway
{
	/// <summary>One message the gateway was sent.</summary>
	public class SmsMessage
	{
		/// <summary>Number the gateway gave the message.</summary>
		public long Id { get; set; }
		/// <summary>Phone number ("to").</summary>
		public string To { get; set; }
		/// <summary>Message text ("text").</summary>
		public string Text { get; set; }
		/// <summary>When it arrived.</summary>
		public DateTime Received { get; set; }
	}

	/// <summary>
	/// Listens at a prefix (e.g. http://127.0.0.1:8742/) and records every SMS posted to any path below it.
	/// </summary>
	public sealed class SmsGatewayStandIn : FormPostListener
	{
		private readonly List<SmsMessage> messages = new List<SmsMessage>();
		private readonly string logFile;

		/// <summary>Starts listening at the prefix; logFile (may be null) gets one line per message.</summary>
		public SmsGatewayStandIn(string prefix, string logFile)
		{
			this.logFile = logFile;
			Listen(prefix);
		}

		/// <summary>The messages received so far, oldest first.</summary>
		public List<SmsMessage> Messages
		{
			get { lock (messages) return new List<SmsMessage>(messages); }
		}

		/// <summary>Records the message of "to" and "text": "OK &lt;id&gt;", or 400 when a field is missing.</summary>
		protected override byte[] Answer(HttpListenerContext context, NameValueCollection form)
		{
			string to = form["to"], text = form["text"];
			if (context.Request.HttpMethod != "POST" || string.IsNullOrWhiteSpace(to) || string.IsNullOrEmpty(text))
			{
				context.Response.StatusCode = 400;
				return Text("ERROR a POST with the fields to and text is expected");
			}
			var message = new SmsMessage { To = to, Text = text, Received = DateTime.Now };
			lock (messages)
			{
				message.Id = messages.Count + 1;
				messages.Add(message);
				if (logFile != null)
					File.AppendAllText(logFile, message.Received.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + message.Id + "\t" + to + "\t" + text.Replace("\r", "\\r").Replace("\n", "\\n") + Environment.NewLine);
			}
			return Text("OK " + message.Id);
		}
	}
}
