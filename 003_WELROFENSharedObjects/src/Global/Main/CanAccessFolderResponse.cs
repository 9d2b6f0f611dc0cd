/*
 * Reports read, write and delete rights for the requested folder as three independent flags, each
 * false unless the service sets it.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class CanAccessFolderResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public bool CanRead { get; set; }

        [DataMember]
        public bool CanWrite { get; set; }

        [DataMember]
        public bool CanDelete { get; set; }

        #endregion dataMember
    }
}
