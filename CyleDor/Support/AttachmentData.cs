/*
 * Serializable record of one attached file: identifier, several name forms, extension, creation
 * time and size.
 */
using System;
using System.Runtime.Serialization;

namespace CyleDor.Support
{
    [DataContract]
    public class AttachmentData
    {
        /// <summary>
        /// Typed as Object, so DataContractSerializer must know the runtime type: primitives work,
        /// and other types need registering as known types.
        /// </summary>
        [DataMember]
        public Object ID { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Extension { get; set; }

        [DataMember]
        public DateTime CreationDate { get; set; }

        [DataMember]
        public long Size { get; set; }
    }
}
