/*
 * Contract for changing a single property value of a document, addressing it by document, state
 * type, document type keys and key GUIDs, with the key's data type as a string; the response has
 * no members of its own.
 */
using System;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class UpdateOneDocumentPropertyRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocumentGuid
        {
            get;
            set;
        }

        [DataMember]
        public Guid DocumentStateTypeGuid
        {
            get;
            set;
        }

        [DataMember]
        public Guid DocumentTypeKeysGuid
        {
            get;
            set;
        }

        [DataMember]
        public Guid KeyGuid
        {
            get;
            set;
        }

        [DataMember]
        public String KeyDataType
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as object, so the data contract serializer writes the value's runtime type with
        /// it, and that type must be one the serializer knows, such as a primitive.
        /// </summary>
        [DataMember]
        public object Value
        {
            get;
            set;
        }
    }

    [DataContract]
    public class UpdateOneDocumentPropertyResponse : ServiceResponse
    {
        
        
    }
}
