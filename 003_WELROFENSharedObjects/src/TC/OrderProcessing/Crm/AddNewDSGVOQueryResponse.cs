/*
 * Reply to adding a DSGVO query; Index is nullable, so null means no index came back.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class AddNewDSGVOQueryResponse : ServiceResponse
    {
        [DataMember]
        public long? Index { get; set; }
    }
}
