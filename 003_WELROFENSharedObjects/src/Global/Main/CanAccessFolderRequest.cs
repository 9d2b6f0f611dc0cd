/*
 * Names one folder, as a plain string, whose read, write and delete rights the caller wants to
 * know.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class CanAccessFolderRequest : Globals.Web.ServiceRequest
    {
        #region dataMember

        [DataMember]
        public string Folder { get; set; }

        #endregion dataMember
    }
}
