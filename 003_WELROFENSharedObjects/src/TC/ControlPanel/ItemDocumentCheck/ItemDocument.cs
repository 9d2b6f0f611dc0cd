/*
 * Describes one document or image attached to an item: creation date, type, image name and path,
 * item id and number, status, a description and a decimal LASTPP value. Most fields are nullable,
 * but ITEMID is a plain long and so holds zero when unset.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using WELROFEN.SharedObjects.DMS.Documents;

namespace WELROFEN.SharedObjects.TC.ControlPanel.ItemDocumentCheck
{
    [DataContract]
    public class ItemDocument
    {
        [DataMember]
        public DateTime? CREATEDATE{ get; set; }
        [DataMember]
        public int? TYPE{ get; set; }
        [DataMember]
        public string IMAGENAME{ get; set; }
        [DataMember]
        public bool? ISDOCUMENT{ get; set; }
        [DataMember]
        public long ITEMID{ get; set; }
        [DataMember]
        public string IMAGEPATH{ get; set; }
        [DataMember]
        public string ITEMNUMBER{ get; set; }
        [DataMember]
        public string STATUS{ get; set; }
        [DataMember]
        public string DESCRIPTION1{ get; set; }
        [DataMember]        
        public decimal? LASTPP{ get; set; }
    }
}
