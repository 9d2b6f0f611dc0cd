/*
 * Asks for the database list, naming the calling application and passing security keys; unlike
 * most requests here, it has no base class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class GetDatabaseListRequest
    {
        #region dataMember

        [DataMember]
        public string Sender { get; set; } // Anwendungsname die diese Methode aufruft

        [DataMember]
        public List<string> SecurityKeys { get; set; }

        #endregion dataMember
    }
}
