using System;
using System.Collections.Generic;

using WELROFEN.DBAccess;

namespace CyleDor
{
	/// <summary>
	/// Reading the organizational units (table FILIALEN).
	/// </summary>
	public static partial class Core
	{
		/// <summary>
		/// The organizational unit of the number; null when there is none.
		/// </summary>
		public static OrganizationalUnit GetOrganizationalUnit(DBConnect dbConn, double number)
		{
			_ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
			dbConn.CreateCommand();
			dbConn.AddParameter("nummer", GarletixDBType.Number, number);
			return dbConn.FillDTO<OrganizationalUnit>("select nummer, name1, name2, strasse, plz, ort, land, mdtnr from filialen where nummer = :nummer", "FILIALEN");
		}

		/// <summary>
		/// All organizational units, by number.
		/// </summary>
		public static List<OrganizationalUnit> GetOrganizationalUnits(DBConnect dbConn)
		{
			_ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
			dbConn.CreateCommand();
			return dbConn.FillDTOs<OrganizationalUnit>("select nummer, name1, name2, strasse, plz, ort, land, mdtnr from filialen order by nummer", "FILIALEN");
		}
	}
}
