/*
 * Exception that carries the failing SQL text, the names and values of the command's parameters,
 * and an error code. The richer constructors read those parameters from the Command of a
 * DBConnectBase or DataAccessLayer at construction time. They therefore record whatever that
 * command holds at that moment, so build the exception before the command is reused or cleared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace WELROFEN.DBAccess
{
    public class SqlCommandException : Exception
    {
        public string SqlCommand { get; private set; }

        public Dictionary<string, object> SqlParameterKeys { get; private set; }

        /// <summary>
        /// Only the internal constructor sets this; every other constructor leaves it at the enum's
        /// default value.
        /// </summary>
        public SqlCommandErrorCode ErrorCode { get; private set; }


        public SqlCommandException()
            : base()
        {
        }
        public SqlCommandException(string message)
            : base(message)
        {
        }
        public SqlCommandException(string message, Exception inner)
            : base(message, inner)
        {
        }
        public SqlCommandException(SerializationInfo info, StreamingContext context)
        {
        }

        public SqlCommandException(string message, string sqlCommand, DBConnectBase dbConn, Exception inner)
            : base(message, inner)
        {
            SqlCommand = sqlCommand;

            // SqlParameterKeys stays null, not empty, when there is no connection, no command, or
            // no parameters.
            if (dbConn != null && dbConn.Command != null && dbConn.Command.Parameters != null && dbConn.Command.Parameters.Count > 0)
            {
                SqlParameterKeys = new Dictionary<string, object>();
                foreach (IDataParameter parameter in dbConn.Command.Parameters)
                {
                    // The indexer overwrites, so if two parameters share a name, the later value
                    // wins.
                    SqlParameterKeys[parameter.ParameterName] = parameter.Value;
                }
            }
        }

        public SqlCommandException(string message, string sqlCommand, Dictionary<string, object> sqlParameterKeys, Exception inner)
            : base(message, inner)
        {
            SqlCommand = sqlCommand;
            SqlParameterKeys = sqlParameterKeys;
        }
        internal SqlCommandException(string message, string sqlCommand, DataAccessLayer dal, SqlCommandErrorCode errorCode, Exception inner)
            : base(message, inner)
        {
            SqlCommand = sqlCommand;
            ErrorCode = errorCode;

            if (dal != null && dal.Command != null && dal.Command.Parameters != null && dal.Command.Parameters.Count > 0)
            {
                SqlParameterKeys = new Dictionary<string, object>();
                foreach (IDataParameter parameter in dal.Command.Parameters)
                {
                    // Unlike the connection-based constructor, Add throws ArgumentException when
                    // two parameters share a name.
                    SqlParameterKeys.Add(parameter.ParameterName, parameter.Value);
                }
            }
        }
    }
}
