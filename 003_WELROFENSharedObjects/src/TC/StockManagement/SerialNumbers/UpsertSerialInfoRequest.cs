/*
 * Sends one SerialInfo record and a list of UpsertSerialInfo entries; UpsertSerialInfoResponse
 * returns an Inx.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    /// <summary>
    /// The KnownType entries let the serializer accept string, decimal? and DateTime? values where
    /// a member's declared type is more general.
    /// </summary>
    [DataContract]
    [KnownType(typeof(String))]
    [KnownType(typeof(decimal?))]
    [KnownType(typeof(DateTime?))]
    public class UpsertSerialInfoRequest : ServiceRequest
    {
        [DataMember]
        public SerialInfo SerialInfo { get; set; }

        [DataMember]
        public List<UpsertSerialInfo> UpsertSerialInfos { get; set; }
    }
}
