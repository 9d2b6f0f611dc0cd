using LC.Globals;
using LC.Globals.DTO;
using LC.Globals.Print;
using WELROFEN.DBAccess;

namespace LC.LCFunctions.Common
{
    /// <summary>
    /// What a library function gets from the web service that runs it (see FunctionRequest.Context).
    /// </summary>
    public interface IFunctionsContext
    {
        /// <summary>The connection of the call; opened on first use.</summary>
        DBConnect DbConn { get; }

        /// <summary>Whether DbConn has been opened.</summary>
        bool IsConnected { get; }

        /// <summary>The system settings of the database of the call.</summary>
        LC.Globals.DTO.SystemSettings SystemSettings { get; }

        /// <summary>The texts in the language of the call.</summary>
        LanguageDictionary LanguageDictionary { get; }

        /// <summary>The print server for the database of the call; created on first use.</summary>
        IPrintServer PrintServer { get; }
    }
}
