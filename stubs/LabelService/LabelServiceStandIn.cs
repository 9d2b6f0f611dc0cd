// Stand-in for a carrier's label service, which LC.LCFunctions' ShippingAgency asks for return
// and shipping labels: not part of the product. An HTTP listener that takes the form post of an
// address (name, street, postCode, city, country; reference: the order or NVE the label is for),
// checks the HTTP basic login it is sent against its account (asking for one with 401 first, as
// the client only sends it when asked), and answers a one-page PDF label showing the posted
// fields, written by the report renderer stand-in's PdfExport; a missing field gets 400.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using StandIns;

namespace LabelService
{
	/// <summary>
	/// Listens at a prefix (e.g. http://127.0.0.1:8743/) and answers every form post below it that
	/// carries the account's login with a PDF label.
	/// </summary>
	public sealed class LabelServiceStandIn : FormPostListener
	{
		private readonly string user;
		private readonly string password;

		/// <summary>Starts listening at the prefix, accepting the login of user and password.</summary>
		public LabelServiceStandIn(string prefix, string user, string password)
		{
			this.user = user ?? throw new ArgumentNullException(nameof(user));
			this.password = password ?? throw new ArgumentNullException(nameof(password));
			Listen(prefix);
		}

		/// <summary>
		/// Answers a request: 401 without the account's login, 400 without the address, else the label.
		/// </summary>
		protected override byte[] Answer(HttpListenerContext context, NameValueCollection form)
		{
			string authorization = context.Request.Headers["Authorization"] ?? string.Empty;
			if (authorization != "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)))
			{
				context.Response.StatusCode = 401;
				context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"labels\"");
				return Text("ERROR login required");
			}
			if (context.Request.HttpMethod != "POST" || Array.Exists(new[] { form["name"], form["street"], form["postCode"], form["city"], form["country"] }, string.IsNullOrWhiteSpace))
			{
				context.Response.StatusCode = 400;
				return Text("ERROR a POST with the fields name, street, postCode, city and country is expected");
			}
			var page = new Page();
			page.Lines.AddRange(new[] { form["name"], form["street"], form["postCode"] + " " + form["city"], form["country"], "Ref. " + form["reference"] });
			var document = new SectionDocument();
			document.Pages.Add(page);
			context.Response.ContentType = "application/pdf";
			using (var pdfExport = new PdfExport())
			using (var ms = new MemoryStream())
			{
				pdfExport.Export(document, ms);
				return ms.ToArray();
			}
		}
	}
}
