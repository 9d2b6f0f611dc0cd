using System.Runtime.Serialization;

namespace LC.LCFunctions.Common
{
    /// <summary>
    /// Base of the requests of the library functions that a web service runs through its
    /// ExecuteFunction: the web request's fields are copied onto it by name, and the service sets
    /// the context the function works in (connection, settings, language, print server).
    /// </summary>
    [DataContract]
    public class FunctionRequest
    {
        /// <summary>The context of the call; not part of the data that is copied or sent.</summary>
        [IgnoreDataMember]
        public IFunctionsContext Context { get; set; }
    }
}
