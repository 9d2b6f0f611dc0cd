/*
 * Request and response for updating profiling data of several items at once. The items are sent
 * either as a list or as compressed bytes. The response returns a report and an overall result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class UpdateItemProfilingDataForMultiEditRequest : Globals.Web.ServiceRequest
    {
	    #region Public Properties
        [DataMember]
        public List<ItemProfilingMultiEditUpdateItem> Items { get; set; }
        [DataMember]
        public Byte[] CompressedItems { get; set; }
	    #endregion
    }

    [DataContract]
    public class UpdateItemProfilingDataForMultiEditResponse : Globals.Web.ServiceResponse
    {
        [DataMember]
        public ItemProfilingMultiEditUpdateReport Report { get; set; }

	    #region Public Properties

        /// <summary>
        /// Failed is the first member, with value 0, so a response whose UpdateResult was never set
        /// reads as Failed.
        /// </summary>
        public enum UpdateResultEnum { Failed, PartialSuccess, Success, NoAction }

        [DataMember]
        public UpdateResultEnum UpdateResult { get; set; }

	    #endregion
    }
}
