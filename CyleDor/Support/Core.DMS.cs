using System;
using System.Data.Common;

using WELROFEN.DBAccess;

namespace CyleDor
{
	public static partial class Core
	{
		/// <summary>
		/// The settings of the DMS whose database dbConnDMS is, for the ERP database of dbConn:
		/// the service's folder and the ERP database's name (the data source of its connection).
		/// </summary>
		public static LC.Globals.DMS.SystemSettings GetDMSSystemSettings(DBConnect dbConnDMS, DBConnect dbConn)
		{
			_ = dbConnDMS ?? throw new ArgumentNullException(nameof(dbConnDMS));
			_ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
			DbConnectionStringBuilder connection = new DbConnectionStringBuilder() { ConnectionString = dbConn.ConnString };
			object dataSource;
			connection.TryGetValue("Data Source", out dataSource);
			return new LC.Globals.DMS.SystemSettings()
			{
				ServerMapPath = AppDomain.CurrentDomain.BaseDirectory,
				ErpDatabaseName = dataSource as string
			};
		}
	}
}
