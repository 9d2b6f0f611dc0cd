using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.ContactPersons
{
    /// <summary>
    /// Writing contact persons (table ANSPRECHPARTNER).
    /// </summary>
    public static class ContactPersons
    {
        /// <summary>
        /// Outcome of CreateContactPerson.
        /// </summary>
        public enum ContactPersonCreateStatus
        {
            Created,
            /// <summary>Neither a first nor a last name is given.</summary>
            NameMissing,
            /// <summary>The customer the person belongs to does not exist.</summary>
            CustomerNotFound
        }

        /// <summary>
        /// Writes the person as a new row of ANSPRECHPARTNER with a new index (counter ANSPINX),
        /// which is set on the person.
        /// </summary>
        /// <returns>true when the row was written.</returns>
        public static bool CreateContactPerson(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, ContactPerson contactPerson,
            out long contactPersonIndex, out ContactPersonCreateStatus status)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            _ = contactPerson ?? throw new ArgumentNullException(nameof(contactPerson));
            contactPersonIndex = 0;
            if (string.IsNullOrWhiteSpace(contactPerson.Firstname) && string.IsNullOrWhiteSpace(contactPerson.Lastname))
            {
                status = ContactPersonCreateStatus.NameMissing;
                return false;
            }
            if (contactPerson.CustomerNumber.HasValue)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Number, contactPerson.CustomerNumber.Value);
                if (!dbConn.Exists("SELECT nummer FROM kunden WHERE nummer = :nummer"))
                {
                    status = ContactPersonCreateStatus.CustomerNotFound;
                    return false;
                }
            }
            contactPerson.Index = dbConn.NeuerIndex("ANSPINX");
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, contactPerson.Index);
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, contactPerson.CustomerNumber);
            dbConn.AddParameter("anrede", GarletixDBType.Varchar, contactPerson.Salutation.StringCut(30));
            dbConn.AddParameter("vorname", GarletixDBType.Varchar, contactPerson.Firstname.StringCut(40));
            dbConn.AddParameter("name", GarletixDBType.Varchar, contactPerson.Lastname.StringCut(40));
            dbConn.AddParameter("grad", GarletixDBType.Varchar, contactPerson.AcademicDegree.StringCut(30));
            dbConn.AddParameter("email", GarletixDBType.Varchar, contactPerson.EmailAddress.StringCut(100));
            dbConn.AddParameter("durchwahl", GarletixDBType.Varchar, contactPerson.PhoneNumber.StringCut(30));
            dbConn.AddParameter("strasse", GarletixDBType.Varchar, contactPerson.Street.StringCut(40));
            dbConn.AddParameter("plz", GarletixDBType.Varchar, contactPerson.PostCode.StringCut(10));
            dbConn.AddParameter("land", GarletixDBType.Varchar, contactPerson.CountryCode.StringCut(3));
            dbConn.AddParameter("ort", GarletixDBType.Varchar, contactPerson.City.StringCut(40));
            dbConn.AddParameter("csi_eigene_aufgaben", GarletixDBType.Number, contactPerson.WebSupportOnlyOwnTasks ? 1 : 0);
            dbConn.AddParameter("csi_passwort", GarletixDBType.Varchar, contactPerson.WebSupportPassword);
            dbConn.ExecuteCommand("INSERT INTO ansprechpartner (inx, kundennummer, anrede, vorname, name, grad, email, durchwahl, strasse, plz, land, ort, csi_eigene_aufgaben, csi_passwort) " +
                "VALUES (:inx, :kundennummer, :anrede, :vorname, :name, :grad, :email, :durchwahl, :strasse, :plz, :land, :ort, :csi_eigene_aufgaben, :csi_passwort)");
            contactPersonIndex = contactPerson.Index;
            status = ContactPersonCreateStatus.Created;
            return true;
        }
    }
}
