/*
 * Holds the extra data for one serial number: keys, ten text slots, ten number slots and ten date
 * slots, a long text, and audit stamps. GetSerialInfoResponse returns it and
 * UpsertSerialInfoRequest sends it. Every value-type member is nullable, so an unset slot travels
 * as null rather than 0 or DateTime.MinValue. It has no DataContract attribute, so the serializer
 * includes all of its public properties.
 */
using System;
using System.Data.SqlClient;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    public class SerialInfo
    {
        /// <summary>
        /// Inx and SerialNumberInx are separate nullable keys; GetSerialInfoRequest and
        /// UpsertSerialInfoResponse also carry an Inx.
        /// </summary>
        public long? Inx { get; set; }
        public string ItemNumber { get; set; }
        public string SerialNumber { get; set; }
        public long? SerialNumberInx { get; set; }
        public string UpdateReason { get; set; }

        /// <summary>
        /// The Text, Number and Date slots match the string, decimal? and DateTime? known types
        /// declared on UpsertSerialInfoRequest.
        /// </summary>
        public string Text01 { get; set; }
        public string Text02 { get; set; }
        public string Text03 { get; set; }
        public string Text04 { get; set; }
        public string Text05 { get; set; }
        public string Text06 { get; set; }
        public string Text07 { get; set; }
        public string Text08 { get; set; }
        public string Text09 { get; set; }
        public string Text10 { get; set; }

        public decimal? Number01 { get; set; }
        public decimal? Number02 { get; set; }
        public decimal? Number03 { get; set; }
        public decimal? Number04 { get; set; }
        public decimal? Number05 { get; set; }
        public decimal? Number06 { get; set; }
        public decimal? Number07 { get; set; }
        public decimal? Number08 { get; set; }
        public decimal? Number09 { get; set; }
        public decimal? Number10 { get; set; }

        public DateTime? Date01 { get; set; }
        public DateTime? Date02 { get; set; }
        public DateTime? Date03 { get; set; }
        public DateTime? Date04 { get; set; }
        public DateTime? Date05 { get; set; }
        public DateTime? Date06 { get; set; }
        public DateTime? Date07 { get; set; }
        public DateTime? Date08 { get; set; }
        public DateTime? Date09 { get; set; }
        public DateTime? Date10 { get; set; }

        public string Longtext { get; set; }
        
        public DateTime? CreateDate { get; set; }
        public string CreateUser { get; set; }
        public DateTime? LastEditDate { get; set; }
        public string LastEditUser { get; set; }
        }
}
