/*
 * Represents one organisational unit: a long number and a name, both serialized as data members.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class OrganisatinalUnit
    {
        #region dataMember

        [DataMember]
        public long Number { get; set; }

        [DataMember]
        public string Name { get; set; }

        #endregion dataMember
    }
}
