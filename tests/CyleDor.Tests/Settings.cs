using System;
using Xunit;

// Mono's WCF opens HTTP listeners through a table that is not safe for hosts opened side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyleDor.Tests
{
	/// <summary>
	/// Where the tests find the database stand-in that stubs/start-db.sh started.
	/// </summary>
	internal static class Settings
	{
		public static string DbPort => Environment.GetEnvironmentVariable("CYLEDOR_DB_PORT") ?? "3307";
		public static string DbUser => Environment.GetEnvironmentVariable("CYLEDOR_DB_USER") ?? "cyledor";
		public static string DbPassword => Environment.GetEnvironmentVariable("CYLEDOR_DB_PASSWORD") ?? "cyledor";
	}
}
