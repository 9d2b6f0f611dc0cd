/*
 * Looks up a customer for a login against the EDIFACT account table. The username and password
 * select matching account rows, and the first row after ordering is handed back through the out
 * parameter. That row's customer number is then loaded as the customer record. The shorter
 * overload raises an error when no account matches, while the longer one can return null instead.
 * When the chosen account has an organisational unit, that unit overrides the one on the returned
 * customer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.DBAccess.SqlQueries;

using LC.Globals.AdditionalPrograms.Edifact;
using LC.Globals.DTO;

using LC.LCFunctions.DTO;
using LC.LCFunctions;
using LC.LCFunctions.AdditionalPrograms.Edifact;

using WELROFEN.SmartMethods;

using SystemSettings = LC.Globals.DTO.SystemSettings;

namespace LCServiceBase
{
    /// <summary>
    /// Summary description for Authentication
    /// </summary>
    public class Authentication
    {
        
        /// <summary>
        /// Returns customer data.
        /// Only a valid EDIFACT account can retrieve customer data by specifying appropriate username and password.
        /// </summary>
        public static CustomerInfo GetCustomer(DBConnect dbConn, SystemSettings systemSettings, string username, string password, EdifactAccountDocumentType documentType, EdifactAccountFormat accountFormat,out EdifactAccount edifactAccount)
        {
            // Passes false, so a login with no matching account ends in an exception rather than a
            // null result.
            return GetCustomer(dbConn, systemSettings, username, password, documentType, accountFormat, false, out edifactAccount);
        }


        /// <summary>
        /// Returns customer data.
        /// Only a valid EDIFACT account can retrieve customer data by specifying appropriate username and password.
        /// </summary>
        public static CustomerInfo GetCustomer(DBConnect dbConn, SystemSettings systemSettings, string username, string password, EdifactAccountDocumentType documentType, EdifactAccountFormat accountFormat, bool suppressNoAccountError, out EdifactAccount edifactAccount)
        {
            // Both outputs start null; if no account matches and the error is suppressed, the
            // method returns null and the out parameter stays null.
            CustomerInfo result = null;
            edifactAccount = null;

            if (dbConn == null) { throw new GarletixException("dbConn not initialized"); }
            if (string.IsNullOrWhiteSpace(username)) { throw new GarletixException("Username required!"); }
            if (string.IsNullOrWhiteSpace(username)) { throw new GarletixException("Password required!"); }

            // The username matches case-insensitively because both sides are uppercased, while the
            // password must match exactly, and accounts without a customer are excluded. Rows with
            // no manufacturer or no document type also match. The ordering sorts those nulls as
            // 'ZZZ' and 9999, which places them after rows whose own values sort lower.
            string sqlGetEdifactAccount = "select * from lieferanten_oe where upper(benutzername)=:benutzername and passwort=:passwort and kunde is not null and (dokumenttyp=:dokumenttyp or dokumenttyp is null) and (hersteller=:hersteller or hersteller is null) order by nvl(hersteller,'ZZZ'),nvl(dokumenttyp,9999)";
            dbConn.CreateCommand();
            dbConn.AddParameter("benutzername", GarletixDBType.Varchar, username.ToUpper());
            dbConn.AddParameter("passwort", GarletixDBType.Varchar, password);
            dbConn.AddParameter("dokumenttyp", GarletixDBType.Number, (int)documentType);
            dbConn.AddParameter("hersteller", GarletixDBType.Varchar, accountFormat.GetStringValue());

            List<EdifactAccount> edifactAccounts = dbConn.FillDTOs<EdifactAccount>(sqlGetEdifactAccount, "LIEFERANTEN_OE");
            if (edifactAccounts.IsNullOrEmpty())
            {
                if (!suppressNoAccountError)
                    throw new GarletixException("Wrong username or password or you are not registered for import orders!");
            }
            else
            {
                // Only the first row after that ordering is used; further matches are ignored.
                edifactAccount = edifactAccounts[0];
                try
                {
                    // The query guarantees the customer column is not null, so Value is present;
                    // it is cast to double for the lookup.
                    result = MasterDataFunctions.Customers.Select(dbConn, systemSettings, (double)edifactAccount.CustomerNumber.Value);
                }
                catch (GarletixException pe)
                {
                    // Error number 309 from the customer lookup is turned into a clearer message
                    // for the caller; any other error is rethrown with its original stack.
                    if (pe.DllNr == 309) // Der angegebene Kunde ist nicht vorhanden.
                        throw new GarletixException("You are registered as customer, but your customer account has been removed!");
                    else
                        throw;
                }
            }

            // Replace OrgUnit, if existing in EDIFACTFORMAT
            if (edifactAccount != null && edifactAccount.OrgUnit.HasValue)
                result.nOeNr = edifactAccount.OrgUnit.Value;

            return result;
        }

    }
}
