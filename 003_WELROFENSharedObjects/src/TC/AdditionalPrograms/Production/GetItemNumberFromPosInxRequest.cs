/*
 * Request contract that passes one nullable position index, so the service can look up the
 * matching item number.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class GetItemNumberFromPosInxRequest : ServiceRequest
    {
        /// <summary>
        /// Index der Position
        /// </summary>
        [DataMember]
        public long? PosInx { get; set; }
    }
}
