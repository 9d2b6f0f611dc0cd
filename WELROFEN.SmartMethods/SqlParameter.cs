/*
 * Collects named query parameters as rows of one DataSet table with NAME, VALUE and TYPE columns,
 * which callers fill through AddParameter and read back whole through Parameters.
 */
using System;
using System.Data;


namespace WELROFEN.SmartMethods
{
    public class SqlParameter
    {
		private System.Data.DataSet ds;
		public System.Data.DataSet Parameters {
			get {
				return ds;
			}
		}

		public SqlParameter() {
			ds = new System.Data.DataSet();
			System.Data.DataTable dt = new System.Data.DataTable();
			dt.Columns.Add("NAME",typeof(string));
			dt.Columns.Add("VALUE", typeof(object));
			dt.Columns.Add("TYPE", typeof(Type));
			ds.Tables.Add(dt);
			// Makes the DataSet serialize in binary rather than XML form.
			ds.RemotingFormat=SerializationFormat.Binary;
		}

		/// <summary>
		/// Leaves TYPE as DBNull; rows keep insertion order and duplicate names are not rejected.
		/// </summary>
		public void AddParameter(string name, object value) {
			System.Data.DataRow newRow = ds.Tables[0].NewRow();
			newRow["NAME"] = name;
			newRow["VALUE"] = value;
			ds.Tables[0].Rows.Add(newRow);
		}

		public void AddParameter(string name, object value, Type type) {
			System.Data.DataRow newRow = ds.Tables[0].NewRow();
			newRow["NAME"] = name;
			newRow["VALUE"] = value;
			newRow["TYPE"] = type;
			ds.Tables[0].Rows.Add(newRow);
		}


    }
}
