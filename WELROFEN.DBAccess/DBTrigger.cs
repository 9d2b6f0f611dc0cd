using WELROFEN.SmartMethods;

namespace WELROFEN.DBAccess
{
	/// <summary>
	/// A database trigger as DataAccessLayer.GetTriggers reads it: from DBA_TRIGGERS on Oracle
	/// (STATUS "ENABLED"/"DISABLED"), from SYS.TRIGGERS on SQL Server (is_disabled).
	/// </summary>
	public class DBTrigger
	{
		/// <summary>
		/// The trigger's name.
		/// </summary>
		[DbField("DBA_TRIGGERS", "TRIGGER_NAME")]
		[DbField("SYS.TRIGGERS", "name")]
		public string Name { get; set; }

		/// <summary>
		/// The table the trigger fires on.
		/// </summary>
		[DbField("DBA_TRIGGERS", "TABLE_NAME")]
		[DbField("SYS.TRIGGERS", "table_name")]
		public string TableName { get; set; }

		/// <summary>
		/// Oracle's status text; null on SQL Server.
		/// </summary>
		[DbField("DBA_TRIGGERS", "STATUS")]
		public string Status { get; set; }

		/// <summary>
		/// SQL Server's disabled flag.
		/// </summary>
		[DbField("SYS.TRIGGERS", "is_disabled")]
		public bool IsDisabled { get; set; }

		/// <summary>
		/// True when the trigger fires.
		/// </summary>
		public bool IsEnabled
		{
			get { return Status != null ? Status.ToUpperInvariant() == "ENABLED" : !IsDisabled; }
		}
	}
}
