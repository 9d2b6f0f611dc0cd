/*
 * Returns the DMS database version as a string, which is null if the service leaves it unset.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class GetDMSDatabaseVersionResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public string DatabaseVersion { get; set; }

        #endregion dataMember
    }
}
