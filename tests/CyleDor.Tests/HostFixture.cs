using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Threading.Tasks;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Account;
using WELROFEN.SmartMethods;
using Xunit;

namespace CyleDor.Tests
{
	/// <summary>
	/// The host's services, opened once for the tests of a class at a base address of its own, and
	/// the JSON calls of the mobile services.
	/// </summary>
	public abstract class HostFixture : IDisposable
	{
		/// <summary>
		/// Opens the host on another thread: under Mono, opening leaves an ambient transaction on the
		/// opening thread, which the rows the tests insert would join uncommitted.
		/// </summary>
		protected HostFixture(string baseAddress)
		{
			Hosts = Task.Run(() => CyleDor.Host.Program.Open(baseAddress)).Result;
		}

		/// <summary>The opened services (and what a test class adds to them).</summary>
		public List<ServiceHost> Hosts { get; }

		/// <summary>The address the service class was opened at.</summary>
		public Uri Address(Type service)
		{
			return Hosts.Single(h => h.Description.ServiceType == service).BaseAddresses[0];
		}

		/// <summary>Posts the request as JSON to the operation of the service class and reads the JSON answer.</summary>
		public TResponse Post<TService, TResponse>(string operation, object request)
		{
			var web = (HttpWebRequest)WebRequest.Create(Address(typeof(TService)) + "/" + operation);
			web.Method = "POST";
			web.ContentType = "application/json";
			using (Stream body = web.GetRequestStream())
			{
				new DataContractJsonSerializer(request.GetType()).WriteObject(body, request);
			}
			WebResponse response;
			try
			{
				response = web.GetResponse();
			}
			catch (WebException e) when (e.Response != null)
			{
				throw new Exception(new StreamReader(e.Response.GetResponseStream()).ReadToEnd(), e);
			}
			using (var answer = (HttpWebResponse)response)
			{
				Assert.Contains("json", answer.ContentType);
				return (TResponse)new DataContractJsonSerializer(typeof(TResponse)).ReadObject(answer.GetResponseStream());
			}
		}

		/// <summary>The mobile login of the user (a database account) with the password.</summary>
		public LoginResponse Login(string username, string password)
		{
			Func<string, string> e = Cryption.Encrypt;
			return Post<CyleDor.TC.Mobile.Account, LoginResponse>("Login", new LoginRequest { LoginInfo = new LoginInfo { ApplicationName = e("tests"), ApplicationVersion = e("1.0"), DbName = e("SYSADM"), MachineName = e("machine"), Username = e(username), Password = e(password), WindowsUsername = e("tester") } });
		}

		/// <summary>A mobile call that went through leaves the status unset (None) or Success; else the messages say why.</summary>
		public static void AssertSuccess(ServiceResponse response)
		{
			Assert.True(response.Status == ResponseStatus.None || response.Status == ResponseStatus.Success, response.Status + ": " + string.Join(" / ", (response.Messages ?? new List<Message>()).Select(m => m.Text)));
		}

		public void Dispose()
		{
			Hosts.ForEach(h => h.Abort());
		}
	}
}
