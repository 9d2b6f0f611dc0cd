/*
 * Request and response for saving an item. The request carries the item number, new and revision
 * flags and the data to save as compressed bytes. It can also ask for the full item data to be
 * returned in the response.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class UpdateAllDataRequest : Globals.WorkFlow.AutomatedTaskServiceRequest
    {
        #region Public Properties	
        [DataMember]
        public string ItemNumber { get; set; }
        [DataMember]
        public bool IsNewItem { get; set; }
        [DataMember]
        public bool IsRevisionItem { get; set; }
        [DataMember]
        public Byte[] dsSaveCompressed { get; set; }
        [DataMember]
        public Boolean ReturnFullItemData { get; set; }
        #endregion
    }

    [DataContract]
    public class UpdateAllDataResponse : Globals.WorkFlow.AutomatedTaskServiceResponse
    {
        [DataMember]
        public FullItemData FullItemData { get; set; }
    }
}
