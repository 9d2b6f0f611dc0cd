using System;
using System.Collections.Generic;
using WELROFEN.DBAccess;

namespace WELROFEN.Globals
{
    /// <summary>
    /// Queries that shared objects run on the database of the current session, without a
    /// DBConnect of their own.
    /// </summary>
    public static class WebServices
    {
        /// <summary>
        /// Connection info of the session the queries run on, in the form a ServiceRequest's
        /// Connection carries it (as DBConnect(string) takes it).
        /// </summary>
        public static string Connection { get; set; }

        /// <summary>
        /// Values of the parameters of a statement, by name as written after the colon
        /// (:nummer is "nummer").
        /// </summary>
        public class ParameterList : Dictionary<string, object>
        {
        }

        /// <summary>
        /// True when the statement, run with the parameters, returns a row. When the query
        /// cannot run, the result is false and <paramref name="error"/> holds the reason;
        /// otherwise it is empty.
        /// </summary>
        public static bool ExistsParameter(string sql, ParameterList parameters, out string error)
        {
            _ = sql ?? throw new ArgumentNullException(nameof(sql));
            _ = parameters ?? throw new ArgumentNullException(nameof(parameters));

            bool result = false;
            error = "";

            if (string.IsNullOrEmpty(Connection))
            {
                error = "No session connection set for the query.";
                return result;
            }

            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(Connection);
                dbConn.CreateCommand();

                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    dbConn.AddParameter(parameter.Key, parameter.Value);
                }

                result = dbConn.Exists(sql);
            }
            catch (Exception ex)
            {
                error = ex.Message;
                result = false;
            }
            finally
            {
                if (dbConn != null)
                {
                    dbConn.CloseConnection();
                }
            }

            return result;
        }
    }
}
