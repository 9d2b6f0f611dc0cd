/*
 * Customer record exposed to clients: CSI number, customer number, two name lines, e-mail, phone
 * and an optional contact person index. Every property carries DataMember and a DbField attribute
 * whose first argument is KUNDEN.
 */
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Support
{
    [DataContract]
    public class UserData
    {
        [DataMember]
        [DbField("KUNDEN", "CSI")]
        public string CSINumber { get; set; }

        [DataMember]
        [DbField("KUNDEN", "NUMMER")]
        public long CustomerNumber { get; set; }

        [DataMember]
        [DbField("KUNDEN", "NAME1")]
        public string Name1 { get; set; }

        [DataMember]
        [DbField("KUNDEN", "NAME2")]
        public string Name2 { get; set; }

        [DataMember]
        [DbField("KUNDEN", "EMAIL")]
        public string EmailAddress { get; set; }

        [DataMember]
        [DbField("KUNDEN", "TELEFON")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Nullable, so an absent index serializes as null instead of 0.
        /// </summary>
        [DataMember]
        [DbField("KUNDEN", "ANSPINX")]
        public long? ContactPersonIndex { get; set; }
    }
}
