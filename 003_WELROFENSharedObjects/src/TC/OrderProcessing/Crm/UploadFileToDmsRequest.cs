/*
 * Request to upload one file into the DMS with its type, number, name, CrcCheckSum string and
 * content bytes, plus a serial or lot number, a workflow string and an attachment flag.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DTO;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class UploadFileToDmsRequest : ServiceRequest
    {
        [DataMember]
        public DmsDocumentTypeEnum DocumentType { get; set; }
        /// <summary>
        /// DocumentNumber is nullable and DocumentNumberString is a separate string, so the number
        /// can travel in either form.
        /// </summary>
        [DataMember]
        public Nullable<long> DocumentNumber { get; set; }
        [DataMember]
        public string DocumentNumberString { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string CrcCheckSum { get; set; }
        [DataMember]
        public byte[] ByteArray { get; set; }
        [DataMember]
        public string SerialOrLotNumber { get; set; }
        [DataMember]
        public string Workflow { get; set; }

        /// <summary>
        /// IsAttachment defaults to true on a request built with new, so a non-attachment upload
        /// must set it to false explicitly.
        /// </summary>
        private bool _isAttachment = true;
        [DataMember]
        public bool IsAttachment
        {
            get { return _isAttachment; }
            set { _isAttachment = value; }
        }

    }
}
