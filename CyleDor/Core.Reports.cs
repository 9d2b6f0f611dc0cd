using System;
using System.Data;

using GrapeCity.ActiveReports;
using WELROFEN.DBAccess;

namespace CyleDor
{
	/// <summary>
	/// Preparing reports of printed documents.
	/// </summary>
	public static partial class Core
	{
		/// <summary>
		/// Prepares a loaded report for printing: every report shows the company's base data
		/// (table GRUNDLAGEN, first row) as fields "GRDLG.&lt;COLUMN&gt;" and the time of printing as
		/// field "DRUCKDATUM".
		/// </summary>
		public static void InitReport(DBConnect dbConn, ref SectionReport report)
		{
			_ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
			_ = report ?? throw new ArgumentNullException(nameof(report));

			report.Fields.Add("DRUCKDATUM").Value = DateTime.Now;
			dbConn.CreateCommand();
			DataTable company = dbConn.FillTable("SELECT * FROM grundlagen");
			if (company != null && company.Rows.Count > 0)
			{
				foreach (DataColumn column in company.Columns)
					report.Fields.Add("GRDLG." + column.ColumnName).Value = company.Rows[0][column];
			}
		}
	}
}
