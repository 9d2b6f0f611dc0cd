/*
 * Checks that the FTP helper with Tls12 set sends AUTH TLS as its first command, ahead of any
 * login, for each of six operations. FirstCommand points each call at a throwaway loopback
 * listener, which greets the client, records one line and then refuses, so the client stops after
 * its first command. The test is only about that first line, so the calls' own results and out
 * values are ignored. The temporary file gives the download and upload calls a real local path and
 * is deleted whatever the outcome.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using WELROFEN.SmartMethods;
using Xunit;

namespace CyleDor.Tests.SmartMethods
{
	/// <summary>
	/// Calls the FTP helper against a listener that answers the greeting and records the first
	/// command the client sends.
	/// </summary>
	public class FtpTests
	{
		/// <summary>
		/// With Tls12 set, every operation asks the server for TLS before it sends the login.
		/// </summary>
		[Fact]
		public void Tls12AsksForTlsBeforeTheLogin()
		{
			var ftp = new Ftp { UserName = "user", Password = "secret", Tls12 = true };
			string file = Path.GetTempFileName();
			try
			{
				Assert.Equal("AUTH TLS", FirstCommand(uri => ftp.ListDirectory(uri, out string ex)));
				Assert.Equal("AUTH TLS", FirstCommand(uri => ftp.Download(file, uri)));
				Assert.Equal("AUTH TLS", FirstCommand(uri => ftp.DownloadZip(file, uri)));
				Assert.Equal("AUTH TLS", FirstCommand(uri => ftp.Upload(file, uri, out string ex)));
				Assert.Equal("AUTH TLS", FirstCommand(uri => ftp.Delete(uri)));
				Assert.Equal("AUTH TLS", FirstCommand(uri => ftp.Rename("a.txt", "b.txt", uri.GetLeftPart(UriPartial.Authority))));
			}
			finally
			{
				File.Delete(file);
			}
		}

		private static string FirstCommand(Action<Uri> call)
		{
			// Port 0 lets the system pick a free port, read back from LocalEndpoint below, so
			// parallel runs do not collide.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			try
			{
				Task<string> server = Task.Run(() =>
				{
					using (TcpClient client = listener.AcceptTcpClient())
					using (var reader = new StreamReader(client.GetStream()))
					using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
					{
						writer.WriteLine("220 ready");
						string command = reader.ReadLine();
						// The 530 reply refuses the login, so the client gives up after the
						// recorded command instead of waiting for more answers.
						writer.WriteLine("530 not logged in");
						return command;
					}
				});
				try
				{
					// The client is expected to fail against this server; only a WebException is
					// swallowed, so any other exception still fails the test.
					call(new Uri("ftp://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/a.txt"));
				}
				catch (WebException)
				{
				}
				// Waiting at most ten seconds keeps a client that never connects from hanging the
				// run.
				Assert.True(server.Wait(10000));
				return server.Result;
			}
			finally
			{
				listener.Stop();
			}
		}
	}
}
