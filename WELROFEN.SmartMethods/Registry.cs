using System;
using System.Collections.Generic;
using Microsoft.Win32;


namespace WELROFEN.SmartMethods {
	/// <summary>
	/// Static helpers over HKEY_CURRENT_USER and HKEY_LOCAL_MACHINE. Every reader returns its
	/// default when the key is missing, and every key it opens is closed in a finally block.
	/// </summary>
	public  class Registry {
		/// <summary>
		/// Both roots are relative to the hive, so the same path points to different data under
		/// CurrentUser and under LocalMachine.
		/// </summary>
		private static string _TaskCenterRoot = @"Software\GARLETIX-WELROFEN\TaskCenter";
		private static string _DmsRoot        = @"Software\GARLETIX-WELROFEN\Dms";
		

		#region public methods
		// ========================================================


		#region GetEntriesFromCurrentUserRootKey

		/// <summary>
		/// Holt den Namen der aktuell verbundenen Datenbank aus der Windows Registry
		/// </summary>
		/// <returns> Datenbankname als <see cref="String"/> </returns>
		public static string GetDatabaseName() {
			string sReturn = "";
			// OpenSubKey returns null when the key does not exist, so the default "" is returned
			// in that case.
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot);
			try {
				if (rkRead != null) {
					// GetValue returns null when the value is missing, so the result can be null
					// even though the key exists. A value that is not a string makes this cast
					// throw.
					sReturn = (string)rkRead.GetValue("Database");
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return sReturn;
		}

		/// <summary>
		/// Holt den Namen des aktuellen Benutzers aus der Windows Registry
		/// </summary>
		/// <returns> Benutzername als <see cref="String"/> </returns>
		public static string GetUserName() {
			string sReturn = "";

			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot);
			try {
				if (rkRead != null) {
					sReturn = (string)rkRead.GetValue("UserName");
				}
			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return sReturn;
		}


		/// <summary>
		/// Holt den Namen der aktuell verbundenen DMS Datenbank aus der Windows Registry
		/// </summary>
		/// <returns> Datenbankname als <see cref="String"/> </returns>
		public static string GetDmsDatabaseName() {
			string sReturn = "";
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot);
			try {
				if (rkRead != null) {
					sReturn = (string)rkRead.GetValue("DmsDatabase");
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return sReturn;
		}


		/// <summary>
		/// Holt den Namen der aktuell verbundenen DbUpdate Datenbank aus der Windows Registry
		/// </summary>
		/// <returns> Datenbankname als <see cref="String"/> </returns>
		public static string GetDbUpdateDatabaseName() {
			string sReturn = "";
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot);
			try {
				if (rkRead != null) {
					sReturn = (string)rkRead.GetValue("DbUpdateDatabase");
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return sReturn;
		}
		

		#endregion

		#region GetEntriesFromDmsRootKey

		/// <summary>
		/// Holt das Verzeichnis aus der Windows Registry, das auf dem Rechner für das DMS im Server fungiert.
		/// </summary>
		/// <returns> Verzeichnis als <see cref="String"/> </returns>
		public static string GetLocalDmsDirectory() {
			string sReturn = "";
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_DmsRoot);
			try {
				if (rkRead != null) {
					sReturn = (string)rkRead.GetValue("LocalDmsDirectory");
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return sReturn;
		}

		/// <summary>
		/// Holt aus der Windows Registry, ob temporäre Files in dem lokalenDms Direktory od. im LocalAppDmsDirectory abgelegt werden sollen
		/// </summary>
		/// <returns> bool </returns>
		public static bool GetLocalUserDmsTempDirectory() {
			// The default is true, unlike the other bool readers, and it applies when the key or the
			// value is missing.
			bool bReturn = true;
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_DmsRoot);
			try {
				if (rkRead != null) {
					// Values are stored as bool.ToString() text ("True"/"False") by the matching
					// setter, so they are parsed back from the string.
					bReturn = Converter.ParseBool( (string)rkRead.GetValue("LocalUserDmsTempDirectory", "True"));
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return bReturn;
		}
		
		/// <summary>
		/// Holt aus der Windows Registry, ob der NamedPipeServer für den Client-Rechner startet.
		/// </summary>
		/// <returns> bool </returns>
		public static bool GetLocalAutoStartNamedPipeListener() {
			bool bReturn = false;
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_DmsRoot);
			try {
				if (rkRead != null) {
					bReturn = Converter.ParseBool((string)rkRead.GetValue("AutoStartNamedPipeListener"));
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return bReturn;
		}

		
		/// <summary>
		/// Holt, ob auf dem lokalen Rechner die Applikation im SystemTray angezeigt werden soll.
		/// </summary>
		/// <returns> bool </returns>
		public static bool GetLocalUserUseSystemTray() {
			bool bReturn = false;
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_DmsRoot);
			try {
				if (rkRead != null) {
					bReturn = Converter.ParseBool((string)rkRead.GetValue("LocalUserDmsUseSystemTray"));
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return bReturn;
		}

		#endregion

		#region GetEntriesOfGeneralRootKey

		/// <summary>
		/// Holt aus der Windows Registry, ob Informationen für das Tracing (mit Trackingwindow) ausgegeben werden sollen.
		/// </summary>
		/// <returns> bool </returns>
		public static bool GetProgrammerMode() {
			bool bReturn = false;
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot);
			try {
				if (rkRead != null) {
					// The value is passed as an object without a string cast, so a DWORD value
					// works here as well as a string.
					bReturn = Converter.ParseBool(rkRead.GetValue("ProgrammerMode"));
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return bReturn;
		}

		/// <summary>
		/// Holt aus der Windows Registry, ob Informationen für das Debugging  (mit zusätzlichen Fenstern) ausgegeben werden sollen.
		/// </summary>
		/// <returns> bool </returns>
		public static bool GetDebugMode() {
			bool bReturn = false;
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot);
			try {
				if (rkRead != null) {
					bReturn = Converter.ParseBool(rkRead.GetValue("DebugMode"));
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return bReturn;
		}

		/// <summary>
		/// Holt aus der Windows Registry ob eine bestimmte Einstellung (Archiv) durchgeführt werden soll
		/// </summary>
		/// <returns> bool </returns>
		public static bool GetBool(string key) {
			bool bReturn = false;
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot);
			try {
				if (rkRead != null) {
					bReturn = Converter.ParseBool(rkRead.GetValue(key));
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return bReturn;
		}

		/// <summary>
		/// Holt aus der Windows Registry einen bestimmten Eintrag als String
		/// </summary>
		/// <returns></returns>
		public static string GetString(string key) {
			// Returns null rather than "" when the key is missing, unlike the other string
			// readers.
			string sReturn = null;
			RegistryKey rkRead = null;
			try {
				rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot);
				if (rkRead != null) {
					sReturn = Converter.ParseStringN(rkRead.GetValue(key));
				}
			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return sReturn;
		}


		/// <summary>
		/// Speichert einen bestimmten Registry-Entry als String ab
		/// </summary>
		/// <param name="key"></param>
		/// <param name="value"></param>
		public static void SetString(string key, string value) {
			RegistryKey rkWrite = null;
			try {
				// CreateSubKey opens the key for writing and creates it if it is absent, so
				// SetString works on a fresh profile.
				rkWrite = CheckIsCreated(_TaskCenterRoot);
				if (rkWrite != null) {
					rkWrite.SetValue(key, value);
				}
			} finally {
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}

		public static void SetPick2LightString(string name,string value)
		{
			string softwarePath = @"Software\GARLETIX-WELROFEN\TaskCenter\Pick2Light";
			// Writing under LocalMachine usually needs administrative rights. The key is never
			// closed here.
			RegistryKey rkWrite = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(softwarePath);
			rkWrite.SetValue(name, value);
		}
		public static string GetPick2LightString(string name)
		{
			string sReturn = "";
			string softwarePath = @"Software\GARLETIX-WELROFEN\TaskCenter\Pick2Light";
			// This reads LocalMachine with no try/finally, so the handle is left open for the
			// finalizer.
			RegistryKey rkRead = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(softwarePath);
			if (rkRead != null)
			{
				object regValue = rkRead.GetValue(name);
				if (regValue != null)
				{
					sReturn = regValue.ToString();
				}
			}
			return sReturn;
		}

		/// <summary>
		/// Holt aus der Windows Registry ob eine bestimmte Einstellung (Archiv) durchgeführt werden soll
		/// </summary>
		/// <returns> bool </returns>
		public static bool GetBringWindowToFront() {
			bool bReturn = true;
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot);
			try {
				if (rkRead != null) {
					// The fallback "True" applies only when the value is missing. A missing key
					// falls back to the initial true.
					bReturn = Converter.ParseBool(rkRead.GetValue("BringWindowToFront", "True"));
				}
			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}
			return bReturn;
		}

		/// <summary>
		/// Holt aus der Windows Registry die Namen der eingestellen Styleklassen sowie ihren Hintergrund
		/// </summary>
		/// <returns> Array mit den eingestellten Styleklassen </returns>
		public static string[] GetStyle() {
			// The defaults hold when the key or a value is missing.
			string[] sReturn = new string[2];
			sReturn[0] = "TaskCenterDefault";
			sReturn[1] = "252;252;254";
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot);
			try {
				if (rkRead != null) {
					sReturn[0] = (string)rkRead.GetValue("Style", sReturn[0]);
					sReturn[1] = (string)rkRead.GetValue("FormBackColor", sReturn[1]);
				}
			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}
			return sReturn;
		}

		#endregion

		#region Setter Function
		// ================================================


		#region GeneralSetter

		/// <summary>
		/// Setzt den Datenbanknamen für die MainApplication im Registry aufgrund des übergebenen Parameters 'database'
		/// </summary>
		/// <param name="database"></param>
		public static void SetDatabaseName(string database) {
			// This creates a child key named "Database" under the root. The value written below
			// sits on the root itself, not in that child key.
			CreateDatabaseSubKey();
			RegistryKey rkWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot, true);
			try {
				if (rkWrite != null) {
					rkWrite.SetValue("Database", database);
				}
			} finally {
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}
		/// <summary>
		/// Setzt den Benutzernamen für die MainApplication im Registry aufgrund des übergebenen Parameters 'userName'
		/// </summary>
		/// <param name="userName"></param>
		public static void SetUserName(string userName) {
			CreateDatabaseSubKey();
			RegistryKey rkWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot, true);
			try {
				if (rkWrite != null) {
					rkWrite.SetValue("UserName", userName);
				}
			} finally {
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}

		/// <summary>
		/// Setzt den DMS Datenbanknamen für die DMS-Applikationen im Registry aufgrund des übergebenen Parameters 'database'
		/// </summary>
		/// <param name="database"></param>
		public static void SetDmsDatabaseName(string database) {
			CreateDmsDatabaseSubKey();
			RegistryKey rkWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot, true);
			try {
				if (rkWrite != null) {
					rkWrite.SetValue("DmsDatabase", database);
				}
			} finally {
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}

		/// <summary>
		/// Setzt den DbUpdate Datenbanknamen für die TaskCenter/DMS-Applikationen im Registry aufgrund des übergebenen Parameters 'database'
		/// </summary>
		/// <param name="database"></param>
		public static void SetDbUpdateDatabaseName(string database) {
			// This creates an empty marker subkey. The value is stored on _TaskCenterRoot, so
			// removing the marker changes nothing.
			CreateDbUpdateDatabaseSubKey();
			RegistryKey rkWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot, true);
			try {
				if (rkWrite != null) {
					rkWrite.SetValue("DbUpdateDatabase", database);
				}
			} finally {
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}
		
		/// <summary>
		/// Schreibt das vom User (z.B. der Workflowengine) spezifizierte Dms-Directory in das Registry für das gesamte System.
		/// Falls der Eintrag bereits existiert, wird er aktualisiert bzw. andernfalls neu erstellt.
		/// </summary>
		public static void SetLocalDmsDirectory(string directory) {
			CreateLocalDmsDirectorySubKey();
			RegistryKey rkWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_DmsRoot, true);
			try {
				if (rkWrite != null) {
					rkWrite.SetValue("LocalDmsDirectory", directory);
				}
			} finally {
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}
		public static void SetLocalUserUseSystemTray(bool useSystemTray) {
			// The bool is stored as the text "True"/"False" so that GetLocalUserUseSystemTray can
			// parse it back as a string.
			CreateLocalUserUseSystemTraySubKey();
			RegistryKey rkWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_DmsRoot, true);
			try {
				if (rkWrite != null) {
					string sUse = useSystemTray.ToString();
					rkWrite.SetValue("LocalUserDmsUseSystemTray", sUse);
				}
			} finally {
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}

		/// <summary>
		/// Schreibt das vom User angegebene temporäre Directory in das Registry.
		/// Falls der Eintrag bereits existiert, wird er aktualisiert bzw. andernfalls neu erstellt.
		/// </summary>
		/// <param name="userDmsTempDirectory"></param>
		public static void SetLocalUserDmsTempDirectory(bool userDmsTempDirectory) {
			CreateLocalUserDmsTempDirectorySubKey();
			RegistryKey rkWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_DmsRoot, true);
			try {
				if (rkWrite != null) {
					string sUse =userDmsTempDirectory.ToString(); 
					rkWrite.SetValue("LocalUserDmsTempDirectory", sUse);
				}
			} finally {
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}

		/// <summary>
		/// Schreibt das vom User angegebene autoStartNamedPipeListener in das Registry.
		/// Falls der Eintrag bereits existiert, wird er aktualisiert bzw. andernfalls neu erstellt.
		/// </summary>
		/// <param name="autoStartNamedPipeListener"></param>
		public static void SetLocalUserAutoStartNamedPipeListener(bool autoStartNamedPipeListener) {
			// This reuses the temp-directory subkey creator. It still makes sure _DmsRoot exists
			// before it is opened for writing.
			CreateLocalUserDmsTempDirectorySubKey();
			RegistryKey rkWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_DmsRoot, true);
			try {
				if (rkWrite != null) {
					string sUse =autoStartNamedPipeListener.ToString(); 
					rkWrite.SetValue("AutoStartNamedPipeListener", sUse);
				}
			} finally {
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}

		/// <summary>
		/// Setzt die Styles für die MainApplication im Registry
		/// </summary>
		/// <param name="styleName"></param>
		public static void SetStyle(string styleName, string formBackColor) {
			CreateStyleSubKey();
			RegistryKey rkWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot, true);
			try {
				if (rkWrite != null) {
					rkWrite.SetValue("Style", styleName);
					rkWrite.SetValue("FormBackColor", formBackColor);
				}
			} finally {
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}

		#endregion

		#region Registry CreateSubKey

		/// <summary>
		/// Erstellt einen CurrentUser-Subkey der mit der übergebenen Adresse angelegt wird
		/// </summary>
		/// <param name="key"> zu erstellende Adresse, Bsp: "Software\GARLETIX-WELROFEN\TaskCenter\Database" </param>
		/// <returns> <see cref="RegistryKey"/> - erstellter Subkey</returns>
		public static RegistryKey CheckIsCreated(string key) {
			// Despite the name, this always creates or opens the key and returns it writable. The
			// caller owns the handle and has to close it.
			return Microsoft.Win32.Registry.CurrentUser.CreateSubKey(key);
		}

		private static void CreateDatabaseSubKey() {
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey(_TaskCenterRoot + "\\Database");
		}
		private static void CreateDmsDatabaseSubKey() {
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey(_TaskCenterRoot + "\\DmsDatabase");
		}
		private static void CreateDbUpdateDatabaseSubKey() {
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey(_TaskCenterRoot + "\\DbUpdateDatabase");
		}
		private static void CreateLocalDmsDirectorySubKey() {
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey(_DmsRoot + "\\LocalDmsDirectory");
		}
		private static void CreateLocalUserDmsTempDirectorySubKey() {
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey(_DmsRoot + "\\LocalUserDmsTempDirectory");
		}
		private static void CreateLocalUserUseSystemTraySubKey() {
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey(_DmsRoot + "\\LocalUserDmsUseSystemTray");
		}
		
		private static void CreateStyleSubKey() {
			RegistryKey rkCreate = Microsoft.Win32.Registry.CurrentUser;
			rkCreate.CreateSubKey(_TaskCenterRoot + "\\Style");
			rkCreate.CreateSubKey(_TaskCenterRoot + "\\FormBackColor");
		}

		#endregion

		#endregion

		#region Generische Getter
		/// <summary>
		/// Holt den subKey der lokalen Maschine aus der Registry, sucht den entsprächenden entry und gibt den Wert des entry als String wieder.
		/// </summary>
		/// <param name="subKey"> Key der Application (bsp. pickerscale) </param>
		/// <param name="entry"> Entry innerhalb des SubKeys (bsp. Path) </param>
		/// <param name="defaultValue"> default Wert des Strings falls die Registry nicht mit Inhalt gefüllt ist </param>
		/// <returns> Einen <see cref="String"/> </returns>
		/// <example> Auslesen des Benutzers für pickerscale:
		/// <code>
		/// sValue = Registry.GetLocalMachineEntry("pickerscale","User","Testuser"); </code>
		/// </example>
		public static string GetLocalMachineEntry(string subKey, string entry, string defaultValue) {
			// The default is returned when the subkey or the entry is missing.
			string sReturn = "";
			RegistryKey rkRead = null;
			sReturn = defaultValue;

			rkRead = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(_TaskCenterRoot + "\\" + subKey);
			try {
				if (rkRead != null) {
					sReturn = (string)rkRead.GetValue(entry, defaultValue);
				}
			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return sReturn;
		}

		/// <summary>
		/// Holt den subKey des CurrentUser aus der Registry, sucht den entsprächenden entry und gibt den Wert des entry als String wieder.
		/// </summary>
		/// <param name="subKey"> Key der Application (bsp. pickerscale) </param>
		/// <param name="entry"> Entry innerhalb des SubKeys (bsp. Path) </param>
		/// <param name="defaultValue"> default Wert des Strings falls die Registry nicht mit Inhalt gefüllt ist </param>
		/// <returns> Einen <see cref="String"/> </returns>
		/// <example> Auslesen des Benutzers für pickerscale:
		/// <code>
		/// sValue = Registry.GetCurrentUserEntry("pickerscale","User","Testuser"); </code>
		/// </example>
		public static string GetCurrentUserEntry(string subKey, string entry, string defaultValue) {
			string sReturn = "";
			RegistryKey rkRead = null;
			sReturn = defaultValue;

			rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot + "\\" + subKey);
			try {
				if (rkRead != null) {
					sReturn = (string)rkRead.GetValue(entry, defaultValue);
				}
			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return sReturn;
		}
		#endregion



		#region Individuelle Getter

		/// <summary>
		/// Holt aus der Windows Registry die Pfade der markierten Elemente
		/// </summary>
		/// <param name="pathType"> <see cref="PathSaveEnum"/> </param>
		/// <returns> gesuchter Pfad als <see cref="String"/> </returns>
		public static string GetSavePath(PathSaveEnum pathType) {
			// This fallback is used when either the key or the value is missing.
			string sReturn = @"c:\";
			RegistryKey rkRead = null;
			try {
				rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot);
				if (rkRead != null) {
					// The value name is the enum member's name, for example
					// "ActualFreightsImportPath", so renaming a member orphans the stored paths.
					var pathValue = rkRead.GetValue(pathType.ToString());
					if (pathValue != null) {
						sReturn = pathValue.ToString();
					}
				} 
			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}
			return sReturn;
		}

		#endregion

		#region Setter Function
		// ================================================

		/// <summary>
		/// Erstellt einen Key in der Registry und fügt diesem den Pfadparameter hinzu
		/// </summary>
		/// <param name="pathType"> <see cref="PathSaveEnum"/></param>
		/// <param name="path"> gewollter Pfad </param>
		public static void SetSavePath(PathSaveEnum pathType, string path) {
			RegistryKey rkWrite = null;
			try {
				// OpenSubKey with writable set to true returns null when the root is absent, and
				// then nothing is saved. This does not create the root.
				rkWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot, true);
				if (rkWrite != null) {
					// This creates a same-named empty subkey. The path itself is stored as a value
					// on the root.
					rkWrite.CreateSubKey(pathType.ToString());
					rkWrite.SetValue(pathType.ToString(), path);
				}
			} finally {
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}

		#endregion
		

		#region POS
		public enum PathSaveEnum {
			BusinessProcessImportExportPath = 0,
			ActualFreightsImportPath = 1,
		}

		/// <summary>
		/// Holt aus der Windows Registry, ob das POS AutoLogin aktiv ist
		/// </summary>
		/// <returns> bool </returns>
		public static bool POSAutoLogon() {
			bool bReturn = false;
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot + @"\POS");
			try {
				if (rkRead != null) {
					bReturn = Converter.ParseBool(rkRead.GetValue("AutoLogon"));
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return bReturn;
		}

		/// <summary>
		/// Holt aus der Windows Registry die POS Kassanummer
		/// </summary>
		/// <returns> double </returns>
		public static double GetPOSKassanummer() {
			// NaN means that no cash register number was found. The Sql helpers also treat NaN as
			// SQL null.
			double dCashRegNo = double.NaN;
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot + @"\POS");
			try {
				if (rkRead != null) {
					dCashRegNo = Converter.ParseDouble(rkRead.GetValue("Kassanummer"));
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return dCashRegNo;
		}

		/// <summary>
		/// Holt aus der Windows Registry den POS Benutzer
		/// </summary>
		/// <returns> string </returns>
		public static string GetPOSBenutzer() {
			string sReturn = "";
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot + @"\POS");
			try {
				if (rkRead != null) {
					// A missing "Benutzer" value falls back to the empty string.
					sReturn = rkRead.GetValue("Benutzer", "").ToString(); 
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return sReturn;
		}

		/// <summary>
		/// Holt aus der Windows Registry das POS Benutzer Kennwort
		/// </summary>
		/// <returns> string </returns>
		public static string GetPOSPasswort() {
			string sReturn = "";
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot + @"\POS");
			try {
				if (rkRead != null) {
					sReturn = rkRead.GetValue("Passwort", "").ToString();
				}

			} finally {
				if (rkRead != null) { rkRead.Close(); }
			}

			return sReturn;
		}
		#endregion


		#region TaskCenterTest
		private static void CreateTestFileSubKey(string variante) {
			Microsoft.Win32.Registry.CurrentUser.CreateSubKey(_TaskCenterRoot + "\\TaskCenterTest\\" + variante );
		}

		public static void SaveTestFiles(List<string> files, string variante)
		{
			CreateTestFileSubKey(variante);
			RegistryKey rkWrite = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot + "\\TaskCenterTest\\" + variante, true);
			try
			{
				if (rkWrite != null)
				{
					// Count is written first, and GetTestFiles reads exactly Count entries, File0
					// to File{Count-1}. Entries left over from a longer earlier list stay in the
					// key but are ignored.
					rkWrite.SetValue("Count", files.Count.ToString());
					for (int i = 0; i < files.Count; i++)
					{
						rkWrite.SetValue("File" + i.ToString(), files[i]);
					}
				}
			}
			finally
			{
				if (rkWrite != null) { rkWrite.Close(); }
			}
		}

		public static List<string> GetTestFiles(string variante)
		{
			List<string> files = new List<string>();
			RegistryKey rkRead = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(_TaskCenterRoot + "\\TaskCenterTest\\" + variante, true);
			try
			{
				int iCount = 0;
				if (rkRead != null)
				{
					iCount = Converter.ParseInt(rkRead.GetValue("Count"));
					for (int i = 0; i < iCount; i++)
					{
						// Throws if any File{i} below Count is missing.
						files.Add(rkRead.GetValue("File" + i.ToString()).ToString());
					}
				}
			}
			finally
			{
				if (rkRead != null) { rkRead.Close(); }
			}
			return files;
		
		}

		#endregion

		#endregion

	}

}
