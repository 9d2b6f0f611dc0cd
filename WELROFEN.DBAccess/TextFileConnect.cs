using System;
using System.Data;
using System.IO;
using System.Data.Odbc;

namespace WELROFEN.DBAccess {
	/// <summary>
	/// ABHĂ„NGIGKEITEN:
	/// Zum Verbinden mit einer Textdatei (Schema.ini exportieren nach Excel oder nach 
	/// ADO-TextFile auf: http://www.microsoft.com/technet/scriptcenter/resources/... 
	/// typical_day.mspx?mfr=true
	/// </summary>
	public class TextFileConnect {
		private string FILENAME;
		private string CONN_STRING;
		private string FOLDERPATH;
		private string SEPERATOR;
		private string CHARACTER_SET;
		private bool bColumnHeaders;
		private OdbcConnection dbConn;
		private OdbcDataAdapter odbcAdapt;

		public TextFileConnect(string filename,  bool hasColumnHeaders, 
			string seperator, string characterSet) : this(filename, hasColumnHeaders, seperator, characterSet, false){
		}

		/// <summary>
		/// Constructor of TextFileConnect
		/// </summary>
		public TextFileConnect (string filename,  bool hasColumnHeaders, 
			string seperator, string characterSet, bool useAccessDriver) {
			if (!File.Exists(filename)) {
				throw (new Exception("File " + filename + " not found."));
			}
			// The path must contain a backslash, else LastIndexOf gives -1 and Substring throws.
			// Example: C:\data\in.csv gives folder C:\data and file name in.csv.
			FOLDERPATH = filename.Substring(0, filename.LastIndexOf("\\"));
			FILENAME = filename.Replace(FOLDERPATH, "");
			// Drops the backslash left at the start once the folder part is removed.
			FILENAME = FILENAME.Remove(0, 1); 
			CHARACTER_SET = characterSet;
			bColumnHeaders = hasColumnHeaders;
			SEPERATOR = seperator;
			string driverName = "Microsoft Text Driver (*.txt; *.csv)";
			if (useAccessDriver) {
				driverName = "Microsoft Access Text Driver (*.txt; *.csv)";
			}
			// Dbq names the folder, not the file. The driver treats each file there as a table,
			// which ReadTextFile selects by name.
			CONN_STRING = "Driver={" + driverName + "};Dbq=" + FOLDERPATH + ";" +
				"Extensions=" + "asc,csv,tab,txt;" + "Persist Security Info=False";
			CONN_STRING = CONN_STRING.Trim();
		}			

		/// <summary>
		/// Connect to the textfile
		/// </summary>
		public void Connect() {
			try {
				dbConn = new OdbcConnection(CONN_STRING.Trim());
				dbConn.Open();
			}catch (Exception e) {
				throw (new Exception("Error connecting to file. ConnectionString=" + CONN_STRING + "\n" + e.Message));
			}
		}

		/// <summary>
		/// Close the Connection
		/// </summary>
		public void CloseConnection() {
			// Throws if Connect was never called, since dbConn is still null then.
			dbConn.Close();
		}

		/// <summary>
		/// Returns the TextFile as DataSet. 
		/// The tableName is just for internal purposes
		/// </summary>
		public DataSet ReadTextFile(string tableName) {
			DataSet ds = new DataSet();
			// Brackets let a file name containing a dot be used as the table name.
			string table = "select * from [" + FILENAME + "]";
			odbcAdapt = new OdbcDataAdapter(table, dbConn);
			// tableName only names the DataTable inside the returned DataSet.
			odbcAdapt.Fill(ds, tableName);
			return ds;
		}

		/// <summary>
		/// Write a Schema.ini file is neccessary to tell the OleDB interface of the file
		/// </summary>
		/// <param name="columnsAndTypes">In the format [ID] Long [name] Text [second name] Text etc.</param>
		public void writeSchema(string[] columnsAndTypes) {
			try {
				// FileMode.Create replaces any schema.ini in the folder, so entries for other
				// files there are lost.
				FileStream fout = new FileStream(FOLDERPATH + "\\schema.ini", FileMode.Create,FileAccess.Write);
				StreamWriter sr = new StreamWriter(fout);
				string head1 = "[" + FILENAME + "]";
				// bool.ToString writes True or False.
				string head2 = "ColNameHeader=" + bColumnHeaders.ToString();
				string head3 = "Format=" + SEPERATOR;
				string head4 = "";
				// MaxScanRows is written only when column definitions are given.
				if (columnsAndTypes.Length != 0) {
					head4 = "MaxScanRows=25";
				}
				string head5 = "CharacterSet=" + CHARACTER_SET;

				
				// The trailing newline leaves an empty line after the Format entry.
				sr.WriteLine(head1 + "\n" + head2 + "\n" + head3 + "\n");
				if (head4 != "") {
					sr.WriteLine(head4);
				}
				sr.WriteLine(head5);

				for (int i = 0; i < columnsAndTypes.Length; i++) {
					sr.WriteLine(columnsAndTypes[i]);
				}
				sr.Close();
				fout.Close();
			}catch (Exception e) {
				throw (new Exception("Error writing schema file. " + e.Message));
			}
		}

	}
}
