/*
 * Holds one device record from the GERAETE table and can be serialized as a data contract. The
 * scalar properties are mapped to columns through DbField attributes. FillDeviceData reads the row
 * whose INX equals Index and fills the numbered column groups into dictionaries keyed 1 to N. It
 * then attaches the spare-part set found under ID in a map the caller supplies, so Index must be
 * set before the call.
 */
using WELROFEN.DBAccess;
using LC.Globals.DTO;
using WELROFEN.SmartMethods;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class DeviceData
    {
        [DataMember]
        [DbField("GERAETE", "INX")]
        public long Index { get; set; }

        [DataMember]
        [DbField("GERAETE", "ANSPINX")]
        public long? ContactPersonIndex { get; set; }

        [DataMember]
        [DbField("GERAETE", "GERAET")]
        public string Name { get; set; }

        [DataMember]
        [DbField("GERAETE", "GERAET_NR")]
        public string Number { get; set; }

        [DataMember]
        [DbField("GERAETE", "GERAETE_ID")]
        public string ID { get; set; }

        [DataMember]
        [DbField("GERAETE", "GLN")]
        public string GlobalLocationNumber { get; set; }

        [DataMember]
        public Dictionary<int, string> Texts { get; set; }

        [DataMember]
        public Dictionary<int, string> Longtexts { get; set; }

        [DataMember]
        public Dictionary<int, DateTime?> Dates { get; set; }

        [DataMember]
        public Dictionary<int, decimal?> Numbers { get; set; }

        [DataMember]
        public Dictionary<int, string> FreeTexts { get; set; }

        [DataMember]
        public Dictionary<int, decimal?> Floats { get; set; }

        [DataMember]
        public HashSet<SparePartData> SpareParts { get; set; }

        /// <summary>
        /// Returns without changes if any argument is null, and systemSettings is only checked,
        /// never read. If no row matches, every dictionary and SpareParts keeps its previous value,
        /// which may be null.
        /// </summary>
        public void FillDeviceData(DBConnect dbConn, SystemSettings systemSettings, Dictionary<string, HashSet<SparePartData>> spareParts)
        {
            if (dbConn == null || systemSettings == null || spareParts == null)
            {
                return;
            }

            const string COMMAND_TEXT = "SELECT * FROM geraete WHERE inx = :inx";

            // The command is created first so that the :inx parameter added next belongs to the
            // query that FillTable runs.
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, Index);
            var dt = dbConn.FillTable(COMMAND_TEXT);

            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first returned row is read.
                var dr = dt.Rows[0];

                this.Texts = new Dictionary<int, string>(50);
                for (int idx = 1; idx <= 50; idx++)
                {
                    // The format pads to two digits, so idx 5 reads column TEXT_05 and idx 12
                    // reads TEXT_12. The dictionary key stays the unpadded number.
                    Texts.Add(idx, Converter.ParseStringN(dr[string.Format("TEXT_{0:0#}", idx)]));
                }

                this.Longtexts = new Dictionary<int, string>(10);
                for (int idx = 1; idx <= 10; idx++)
                {
                    Longtexts.Add(idx, Converter.ParseStringN(dr[string.Format("LANGTEXT_{0:0#}", idx)]));
                }

                this.Dates = new Dictionary<int, DateTime?>(10);
                for (int idx = 1; idx <= 10; idx++)
                {
                    Dates.Add(idx, Converter.ParseDateTimeN(dr[string.Format("DATUM_{0:0#}", idx)]));
                }

                this.Numbers = new Dictionary<int, decimal?>(30);
                for (int idx = 1; idx <= 30; idx++)
                {
                    Numbers.Add(idx, Converter.ParseDecimalN(dr[string.Format("ZAHL_{0:0#}", idx)]));
                }

                this.FreeTexts = new Dictionary<int, string>(5);
                for (int idx = 1; idx <= 5; idx++)
                {
                    // These columns are not padded, so idx 3 reads GERAET_FREI3.
                    FreeTexts.Add(idx, Converter.ParseStringN(dr[$"GERAET_FREI{idx}"]));
                }

                this.Floats = new Dictionary<int, decimal?>(10);
                for (int idx = 1; idx <= 10; idx++)
                {
                    // Padded like the groups above, so idx 7 reads KOMMA_07.
                    Floats.Add(idx, Converter.ParseDecimalN(dr[$"KOMMA_{idx:0#}"]));
                }

                // ID is checked for null first because ContainsKey throws on a null key. The set
                // is assigned by reference, so it is shared with the caller's map.
                if (ID != null && spareParts.ContainsKey(ID))
                {
                    this.SpareParts = spareParts[ID];
                }
            }
        }
    }
}
