/*
 * Full view of one task: number, dates, person in charge, finish state, priority, texts, due time,
 * category and latest value. Each auto-property carries DataMember and a DbField attribute, whose
 * first argument is VG_DETAIL throughout.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Support
{
    [DataContract]
    public class TaskData
    {
        [DataMember]
        [DbField("VG_DETAIL", "POSNR")]
        public double Number { get; set; }

        /// <summary>
        /// CreationDate, LastEditDate and FinishedDate are non-nullable, so they read
        /// DateTime.MinValue when unset.
        /// </summary>
        [DataMember]
        [DbField("VG_DETAIL", "DATUM")]
        public DateTime CreationDate { get; set; }

        [DataMember]
        [DbField("VG_DETAIL", "MD")]
        public DateTime LastEditDate { get; set; }

        /// <summary>
        /// An int here, while NewTaskResult.PersonInChargeIndex is a long.
        /// </summary>
        [DataMember]
        [DbField("VG_DETAIL", "SB_INX")]
        public int PersonInChargeNumber { get; set; }

        [DataMember]
        [DbField("VG_DETAIL", "SB_NAME")]
        public string PersonInChargeName { get; set; }

        [DataMember]
        [DbField("VG_DETAIL", "ERLEDIGT")]
        public bool IsFinished { get; set; }

        [DataMember]
        [DbField("VG_DETAIL", "INX")]
        public double Inx { get; set; }

        [DataMember]
        [DbField("VG_DETAIL", "ERLEDIGT_AM")]
        public DateTime FinishedDate { get; set; }

        [DataMember]
        [DbField("VG_DETAIL", "PRIORITAET")]
        public ProcessPriority Priority { get; set; }

        [DataMember]
        [DbField("VG_DETAIL", "TEXT")]
        public string Text { get; set; }

        [DataMember]
        [DbField("VG_DETAIL", "ERL_TEXT")]
        public string EditText { get; set; }

        /// <summary>
        /// Unlike the other dates, this one is nullable, so absence shows as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        [DbField("VG_DETAIL", "ENDE_ZEIT")]
        public DateTime? ToFinishDate { get; set; }

        [DataMember]
        [DbField("VG_DETAIL", "KATEGORIE")]
        public string Category { get; set; }

        [DataMember]
        [DbField("VG_DETAIL", "LATEST")]
        public double Latest { get; set; }
    }
}
