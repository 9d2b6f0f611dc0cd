// Shared by the HTTP stand-ins in stubs/ (SmsGateway, LabelService; linked into their projects):
// not part of the product. An HTTP listener that reads the form post of each request and writes
// back the answer its stand-in gives.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace StandIns
{
	/// <summary>
	/// Listens at a prefix (e.g. http://127.0.0.1:8742/) and answers every request below it from its
	/// form fields.
	/// </summary>
	public abstract class FormPostListener : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();

		/// <summary>Starts listening at the prefix (called by the stand-in once it is set up).</summary>
		protected void Listen(string prefix)
		{
			_ = prefix ?? throw new ArgumentNullException(nameof(prefix));
			listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
			listener.Start();
			listener.BeginGetContext(OnRequest, null);
		}

		/// <summary>
		/// The body of the answer to a request with the form fields; the response's status and content
		/// type (text/plain unless set) as the stand-in sets them.
		/// </summary>
		protected abstract byte[] Answer(HttpListenerContext context, NameValueCollection form);

		/// <summary>Bytes of an answer in text.</summary>
		protected static byte[] Text(string text)
		{
			return Encoding.UTF8.GetBytes(text);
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
			context.Response.ContentType = "text/plain; charset=utf-8";
			byte[] answer = Answer(context, HttpUtility.ParseQueryString(body, Encoding.UTF8));
			context.Response.OutputStream.Write(answer, 0, answer.Length);
			context.Response.Close();
		}

		/// <summary>Stops listening.</summary>
		public void Dispose()
		{
			listener.Close();
		}
	}
}
