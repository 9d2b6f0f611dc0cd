using System;

using LC.Globals;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.SmartCenter
{
    /// <summary>
    /// The kinds of documents that are opened for editing in the SmartCenter (BELEG_SPERREN.JOURNAL).
    /// </summary>
    public enum DocumentLockJournalDocumentJournalEnum
    {
        PurchaseOrder,
        PurchaseDeliveryNote
    }

    /// <summary>
    /// What the SmartCenter functions share: the locks of documents opened for editing (table
    /// BELEG_SPERREN: journal, number, database user and host user who has it open).
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Whether the document is open at another user; with returnIfLocked false that is refused
        /// with a GarletixException (7801) instead.
        /// </summary>
        public static bool CheckDocumentLock(DBConnect dbConn, long? documentNumber, DocumentLockJournalDocumentJournalEnum journal, bool returnIfLocked)
        {
            return CheckDocumentLock(dbConn, documentNumber, journal, !returnIfLocked, false);
        }

        /// <summary>
        /// Whether the document is open at another user (another host user of the connection).
        /// </summary>
        /// <param name="throwIfLocked">Refuse with a GarletixException (7801) when it is.</param>
        /// <param name="lockDocument">When it is free: open it (lock it) for the user of the connection.</param>
        /// <returns>Whether another user has the document open.</returns>
        public static bool CheckDocumentLock(DBConnect dbConn, long? documentNumber, DocumentLockJournalDocumentJournalEnum journal, bool throwIfLocked, bool lockDocument)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = documentNumber ?? throw new ArgumentNullException(nameof(documentNumber));

            dbConn.CreateCommand();
            dbConn.AddParameter("journal", GarletixDBType.Varchar, journal.ToString());
            dbConn.AddParameter("nummer", GarletixDBType.Long, documentNumber.Value);
            dbConn.AddParameter("hostuser", GarletixDBType.Varchar, dbConn.HostUser ?? string.Empty);
            string lockedBy = dbConn.ExecuteScalar("SELECT min(hostuser) FROM beleg_sperren WHERE journal = :journal AND nummer = :nummer AND nvl(hostuser, ' ') <> :hostuser").ParseStringN();
            dbConn.ClearCommand();

            if (lockedBy != null)
            {
                if (throwIfLocked)
                {
                    throw new GarletixException("Der Beleg <NR> ist von <USER> geöffnet!", 7801, new Replacement("NR", documentNumber), new Replacement("USER", lockedBy));
                }
                return true;
            }

            if (lockDocument)
            {
                dbConn.AddParameter("journal", GarletixDBType.Varchar, journal.ToString());
                dbConn.AddParameter("nummer", GarletixDBType.Long, documentNumber.Value);
                dbConn.ExecuteCommand("DELETE FROM beleg_sperren WHERE journal = :journal AND nummer = :nummer");
                dbConn.ClearCommand();
                dbConn.AddParameter("journal", GarletixDBType.Varchar, journal.ToString());
                dbConn.AddParameter("nummer", GarletixDBType.Long, documentNumber.Value);
                dbConn.AddParameter("username", GarletixDBType.Varchar, dbConn.DbUser);
                dbConn.AddParameter("hostuser", GarletixDBType.Varchar, dbConn.HostUser);
                dbConn.ExecuteCommand("INSERT INTO beleg_sperren (journal, nummer, username, hostuser, zeitpunkt) VALUES (:journal, :nummer, :username, :hostuser, sysdate)");
                dbConn.ClearCommand();
            }
            return false;
        }
    }
}
