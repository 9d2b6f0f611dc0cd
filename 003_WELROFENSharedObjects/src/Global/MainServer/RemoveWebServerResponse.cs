/*
 * Answers a web server removal with inherited response fields only.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.MainServer
{
    [DataContract]
    public class RemoveWebServerResponse : MainServerResponse
    {
    }
}
