// Stand-in for the SMS gateway that DORTADOR's API (APIFunctions.SendSMS) hands its messages to:
// not part of the product. An HTTP listener that takes the form post of "to" and "text", keeps
// every message (and appends it to a log file when one is given) and answers as a gateway would:
// 200 "OK <message id>", or 400 "ERROR <reason>" when a field is missing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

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
	public sealed class SmsGatewayStandIn : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly List<SmsMessage> messages = new List<SmsMessage>();
		private readonly string logFile;

		/// <summary>Starts listening at the prefix; logFile (may be null) gets one line per message.</summary>
		public SmsGatewayStandIn(string prefix, string logFile)
		{
			_ = prefix ?? throw new ArgumentNullException(nameof(prefix));
			this.logFile = logFile;
			listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
			listener.Start();
			listener.BeginGetContext(OnRequest, null);
		}

		/// <summary>The messages received so far, oldest first.</summary>
		public List<SmsMessage> Messages
		{
			get { lock (messages) return new List<SmsMessage>(messages); }
		}

		private void OnRequest(IAsyncResult result)
		{
			HttpListenerContext context;
			try
			{
				context = listener.EndGetContext(result);
				listener.BeginGetContext(OnRequest, null);
			}
			catch (Exception exc) when (exc is HttpListenerException || exc is ObjectDisposedException)
			{
				return;
			}
			string body;
			using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
				body = reader.ReadToEnd();
			var form = HttpUtility.ParseQueryString(body, Encoding.UTF8);
			string to = form["to"], text = form["text"];
			string answer;
			if (context.Request.HttpMethod != "POST" || string.IsNullOrWhiteSpace(to) || string.IsNullOrEmpty(text))
			{
				context.Response.StatusCode = 400;
				answer = "ERROR a POST with the fields to and text is expected";
			}
			else
			{
				var message = new SmsMessage { To = to, Text = text, Received = DateTime.Now };
				lock (messages)
				{
					message.Id = messages.Count + 1;
					messages.Add(message);
					if (logFile != null)
						File.AppendAllText(logFile, message.Received.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + message.Id + "\t" + to + "\t" + text.Replace("\r", "\\r").Replace("\n", "\\n") + Environment.NewLine);
				}
				answer = "OK " + message.Id;
			}
			byte[] bytes = Encoding.UTF8.GetBytes(answer);
			context.Response.ContentType = "text/plain; charset=utf-8";
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}

		/// <summary>Stops listening.</summary>
		public void Dispose()
		{
			listener.Close();
		}
	}
}
