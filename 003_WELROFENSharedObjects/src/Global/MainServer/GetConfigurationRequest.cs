/*
 * Asks the main server for its configuration, sending only ClientCoreVersion.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.MainServer
{
    [DataContract]
    public class GetConfigurationRequest : MainServerRequest
    {
    }
}
