/*
 * Describes one escalation record on an assembly order position as a data object whose properties
 * each carry a DbField attribute naming a column of the FAPOS_ESKALIERUNG table, and a DataMember
 * attribute for the service boundary. A record holds the link to the position, the reason text, a
 * start date and an optional end date, a finished flag with its closing text, and the creating and
 * last editing user and date.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    using WELROFEN.SmartMethods;

    /// <summary>
    /// StartDate, CreateDate and LastEditDate are non-nullable, so an unset value reads as
    /// DateTime.MinValue. Only EndDate can be null, which leaves the escalation with no end date.
    /// </summary>
    public class AssemblyOrderPositionEscalation
    {
        /// <summary>Fapos_Eskalierung.inx</summary>
        [DataMember]
        [DbField("FAPOS_ESKALIERUNG", "INX")]        
        public long Index { get; set; }

        /// <summary>Fapos_Eskalierung.Faposinx</summary>
        [DataMember]
        [DbField("FAPOS_ESKALIERUNG", "FAPOSINX")]        
        public long AssemblyOrderPositionIndex { get; set; }

        /// <summary>Fapos_Eskalierung.grund</summary>
        [DataMember]
        [DbField("FAPOS_ESKALIERUNG", "GRUND")]        
        public string Reason { get; set; }

        /// <summary>Fapos_Eskalierung.von</summary>
        [DataMember]
        [DbField("FAPOS_ESKALIERUNG", "VON")]        
        public DateTime StartDate { get; set; }

        /// <summary>Fapos_Eskalierung.bis</summary>
        [DataMember]
        [DbField("FAPOS_ESKALIERUNG", "BIS")]        
        public DateTime? EndDate { get; set; }

        /// <summary>Fapos_Eskalierung.erledigt</summary>
        [DataMember]
        [DbField("FAPOS_ESKALIERUNG", "ERLEDIGT")]        
        public bool IsFinished { get; set; }

        /// <summary>Fapos_Eskalierung.Erl_Text</summary>
        [DataMember]
        [DbField("FAPOS_ESKALIERUNG", "ERL_TEXT")]
        public string FinishedText { get; set; }

        /// <summary>Fapos_Eskalierung.AU</summary>
        [DataMember]
        [DbField("FAPOS_ESKALIERUNG", "AU")]        
        public string CreateUserName { get; set; }

        /// <summary>Fapos_Eskalierung.MU</summary>
        [DataMember]
        [DbField("FAPOS_ESKALIERUNG", "MU")]
        public string LastEditUserName { get; set; }


        /// <summary>Fapos_Eskalierung.AD</summary>
        [DataMember]
        [DbField("FAPOS_ESKALIERUNG", "AD")]        
        public DateTime CreateDate { get; set; }

        /// <summary>Fapos_Eskalierung.MD</summary>
        [DataMember]
        [DbField("FAPOS_ESKALIERUNG", "MD")]        
        public DateTime LastEditDate { get; set; }

    }
}
