using System.Runtime.Serialization;

namespace WELROFEN.Globals
{
    /// <summary>
    /// A message that a service hands back beside its result (for example per imported document
    /// or position): how serious it is and its text.
    /// </summary>
    [DataContract]
    public class Message
    {
        /// <summary>How serious the message is.</summary>
        [DataMember]
        public Web.ServiceResponseStatus Type { get; set; }

        /// <summary>Text of the message.</summary>
        [DataMember]
        public string Text { get; set; }
    }

    /// <summary>Kind of entry of an item list.</summary>
    [DataContract]
    public enum ListItemType
    {
    }
}

namespace WELROFEN.Globals.ServerConfiguration.MainServer
{
    /// <summary>Backup of the main server's configuration.</summary>
    [DataContract]
    public class MainServerBackup
    {
    }
}

namespace WELROFEN.Globals.Web.Library
{
    /// <summary>Enumerations of the web service library.</summary>
    public static class Enums
    {
        /// <summary>Fields that can be updated one value at a time.</summary>
        [DataContract]
        public enum UpdateSingleValueField
        {
        }
    }
}
